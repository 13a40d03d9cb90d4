using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;



/// <summary>
/// Wraps the single return code of the unsubscribe call; the type tag is the remote function name,
/// which is how the result is matched to this class.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class UnSubscribeStoreSuccessFlag: BusinessObject {

 // Begin : Static Constructs

 public static String _TAG_NAME = "danchboi.retrieve.unsubscribe";

 // Type name for serialization
 private static String _TYPE_NAME = Type.GetType("UnSubscribeStoreSuccessFlag").AssemblyQualifiedName;

 private static String 
                       TAG_UnSubscribeStoreReturn = "danchboi.retrieve.unsubscribe"
                       ;
 /// <summary>
 /// Only member, index 0, matching s_memberCount of 1.
 /// </summary>
 private static int 
                    m_UnSubscribeStoreReturn = 0
                    ;
 private static int s_memberCount = 1;
 private static int s_vectorCount = 0;
 private static int s_typeCount = 0;

 private static Type[] s_typeElements = new Type[s_typeCount];

 // End : Static Constructs


 // Constructors
 public UnSubscribeStoreSuccessFlag() : base(_TYPE_NAME) {
 }

 public UnSubscribeStoreSuccessFlag(BusinessObject bo) :  base(bo) {
 }


 // Begin : Member Accessors

 //      Documentation : UnSubscribeStoreSuccessFlag
 
 public int getUnSubscribeStoreReturn() {
    // Mandatory member; holds the i4 value returned by the unsubscribe call.
    return (Int32)base.getPrimalMember(System.TypeCode.Int32, m_UnSubscribeStoreReturn, null, true); // mandatory member
 }
 public bool hasUnSubscribeStoreReturn() {
    return base.hasMember(m_UnSubscribeStoreReturn);
 }
 public void setUnSubscribeStoreReturn(Int32 p_UnSubscribeStoreReturn) {
    base.setPrimalMember(System.TypeCode.Int32, m_UnSubscribeStoreReturn, p_UnSubscribeStoreReturn, TAG_UnSubscribeStoreReturn, true); // mandatory member
 }

 // End : Member Accessors


 // Begin : Static Constructor
 static UnSubscribeStoreSuccessFlag() {

    // Main Name of the class, used to name resulting BOs in generic method-handling.
    // IMPORTANT : Used to obtain member list from BaanBOConfiguration.xml
    // Registering both names lets the member list be found under either the call tag or the class
    // name.
    setNames (Type.GetType(_TYPE_NAME), new String[] { _TAG_NAME, "UnSubscribeStoreSuccessFlag" }) ;

    // Insert here static collections of types on which this type depends
    setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);

    // Register this type in the BusinessObject class
    initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);   

    // Register members true member number
    registerTagName(_TYPE_NAME, TAG_UnSubscribeStoreReturn, m_UnSubscribeStoreReturn, -1, -1);

 }
 // End : Static Constructor

 // Begin : Static Method to force loading
 public static Type initializeClass() {
    // Called by the manager so this type is registered before results are built.
    return Type.GetType(_TYPE_NAME);
 }

}
