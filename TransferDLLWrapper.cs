/*
 * Wraps one Int32 member as a business object, with the type and its member sharing the transfer
 * function's tag. The static constructor registers that tag and the class name, declares one
 * member and no vectors or element types, and binds the tag to slot 0. The get, has and set
 * methods all address that slot.
 */
using System;
using OpenWorld.Adapter.Boi;


/// <summary> Type cpint.dllcprrp.transfer.confirmed.orders.planned.by.planner </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class TransferDLLWrapper : BusinessObject
{
	public static String _TAG_NAME = "cpint.dllcprrp.transfer.confirmed.orders.planned.by.planner";
	private static String _TYPE_NAME = typeof(TransferDLLWrapper).AssemblyQualifiedName;

	//	Tags of members

	private static String TAG_TransferDLLWrapperFlag = "cpint.dllcprrp.transfer.confirmed.orders.planned.by.planner";

	private static int m_TransferDLLWrapperFlag = 0;

	private static int s_memberCount;
	private static int s_vectorCount;
	private static int s_typeCount;
	private static Type[] s_typeElements;
	static TransferDLLWrapper()
	{
		s_typeCount = 0;
		s_typeElements = new Type[s_typeCount];

		setNames(typeof(TransferDLLWrapper), new String[] { _TAG_NAME, "TransferDLLWrapper" });
		setDependencies(typeof(TransferDLLWrapper), s_typeElements);

		s_memberCount = 1;
		s_vectorCount = 0;
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// -1 stands for vector and type index because, with zero vectors and zero element types,
		// no index 0 exists.
		registerTagName(_TYPE_NAME, TAG_TransferDLLWrapperFlag, m_TransferDLLWrapperFlag, -1, -1);
	}

	public TransferDLLWrapper() : base(_TYPE_NAME) { }
	public TransferDLLWrapper(BusinessObject bo) : base(bo) { }

	//	Getter/setter for member TransferDLLWrapperFlag"

	public System.Int32 getTransferDLLWrapperFlag()
	{
		// Reads the transfer function's integer return value.
		return (System.Int32) getPrimalMember(TypeCode.Int32, m_TransferDLLWrapperFlag, null, true);
	}
	/// <summary>
	/// Test this before calling the getter when the value may be absent: the getter's unboxing cast
	/// to Int32 throws if getPrimalMember returns null.
	/// </summary>
	public bool hasTransferDLLWrapperFlag()
	{
		return hasMember(m_TransferDLLWrapperFlag);
	}
	public void setTransferDLLWrapperFlag(System.Int32 p_TransferDLLWrapperFlag)
	{
		setPrimalMember(TypeCode.Int32, m_TransferDLLWrapperFlag, p_TransferDLLWrapperFlag, TAG_TransferDLLWrapperFlag, true);
	}

	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

}
