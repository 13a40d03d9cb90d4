/*
 * Declares a business-object type with zero members, vectors and element types. Its static
 * constructor records its two names and the empty layout, and initializeClass returns the Type
 * once that has run.
 */
using System;
using OpenWorld.Adapter.Boi;

namespace ROUParameters
{
    /// <summary>
    /// The record ROUParametersIterator returns; its fields are not known, so it registers no
    /// members.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ROUParameters : BusinessObject
    {
        private static string _TAG_NAME = "ROUParameters";
        /// <summary>
        /// typeof finds the class inside the ROUParameters namespace, where Type.GetType with the
        /// bare name "ROUParameters", as the global element types use, would return null.
        /// </summary>
        private static string _TYPE_NAME = typeof(ROUParameters).AssemblyQualifiedName;

        private static int s_memberCount = 0;
        private static int s_vectorCount = 0;
        private static int s_typeCount = 0;
        private static Type[] s_typeElements = new Type[s_typeCount];

        public ROUParameters() : base(_TYPE_NAME)
        {
        }

        public ROUParameters(BusinessObject bo) : base(bo)
        {
        }

        public static Type initializeClass()
        {
            return Type.GetType(_TYPE_NAME);
        }

        static ROUParameters()
        {
            setNames(Type.GetType(_TYPE_NAME), new string[] { _TAG_NAME, "ROUParameters" });
            setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
            initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);
        }
    }
}
