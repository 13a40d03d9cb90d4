/*
 * Holds one vector of PlannedOrders elements, which the example fills and passes to
 * InsertForPlanner. The static constructor first resolves PlannedOrders as element type 0. It then
 * registers the names and a layout of one member, one vector and one element type. Finally it
 * binds the PlannedOrders tag to member 0, vector 0 and type 0, the indexes the size, get and add
 * methods use.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// The planned orders handed to InsertForPlanner: one list of PlannedOrders, each with its lines.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class RecordSetPlannedOrders : BusinessObject
{
    public static string _TAG_NAME = "RecordSetPlannedOrders";
    private static string _TYPE_NAME = Type.GetType("RecordSetPlannedOrders").AssemblyQualifiedName;

    /// <summary>
    /// Copying PlannedOrders' own tag keeps the tag registered here equal to the element type's.
    /// </summary>
    private static string TAG_PlannedOrders = PlannedOrders._TAG_NAME;

    private static int m_PlannedOrders = 0;
    private static int v_PlannedOrders = 0;
    private static int c_PlannedOrders = 0;

    private static int s_memberCount = 1;
    private static int s_vectorCount = 1;
    private static int s_typeCount = 1;
    /// <summary>
    /// Static field initializers run before the static constructor body, so this array already has
    /// its one slot when the constructor stores PlannedOrders in it.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];

    public RecordSetPlannedOrders() : base(_TYPE_NAME)
    {
    }

    public RecordSetPlannedOrders(BusinessObject bo) : base(bo)
    {
    }

    public int sizePlannedOrders()
    {
        return sizeVectorElements(v_PlannedOrders);
    }

    public PlannedOrders getPlannedOrdersAt(int index)
    {
        return new PlannedOrders(getMemberBusinessElementAt(v_PlannedOrders, index));
    }

    public void addPlannedOrders(PlannedOrders p_PlannedOrders)
    {
        addMemberBusinessElement(m_PlannedOrders, p_PlannedOrders, v_PlannedOrders);
    }

    public static Type initializeClass()
    {
        return Type.GetType(_TYPE_NAME);
    }

    static RecordSetPlannedOrders()
    {
        s_typeElements[0] = PlannedOrders.initializeClass();
        BusinessObject.setNames(Type.GetType(_TYPE_NAME), new String[]{_TAG_NAME, "RecordSetPlannedOrders"});
        BusinessObject.setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        BusinessObject.initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PlannedOrders, m_PlannedOrders, v_PlannedOrders, c_PlannedOrders);
    }
}
