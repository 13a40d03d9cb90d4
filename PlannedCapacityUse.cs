/*
 * Declares a business-object type with zero members, vectors and element types. Its static
 * constructor records its names and empty layout, and initializeClass returns the Type to whoever
 * holds it as an element.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// Element of the PlannedCapacityUse lists of PlannedOrderDetails and PlannedOrderLine; its fields are not known, so it registers no members.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class PlannedCapacityUse : BusinessObject
{
    public static string _TAG_NAME = "PlannedCapacityUse";
    /// <summary>
    /// Type.GetType with a bare name searches only this assembly and the core library, so the
    /// string must stay the exact global-namespace class name; a miss gives null, and reading
    /// AssemblyQualifiedName then throws during type initialization.
    /// </summary>
    private static string _TYPE_NAME = Type.GetType("PlannedCapacityUse").AssemblyQualifiedName;

    private static int s_memberCount = 0;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    private static Type[] s_typeElements = new Type[s_typeCount];

    public static Type initializeClass()
    {
        return Type.GetType(_TYPE_NAME);
    }

    static PlannedCapacityUse()
    {
        BusinessObject.setNames(Type.GetType(_TYPE_NAME), new String[]{_TAG_NAME, "PlannedCapacityUse"});
        BusinessObject.setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        BusinessObject.initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements);
    }

    public PlannedCapacityUse() : base(_TYPE_NAME)
    {
    }

    public PlannedCapacityUse(BusinessObject bo) : base(bo)
    {
    }
}
