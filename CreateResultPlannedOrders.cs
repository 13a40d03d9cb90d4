/*
 * Wraps one Int32 value as a business object; in the example it is what InsertForPlanner hands
 * back. The static constructor registers the type under two names, its tag and its class name. It
 * declares a layout of one member with no vectors or element types, and binds the member tag to
 * slot 0. The get, has and set methods all address that slot.
 */
using System;
using OpenWorld.Adapter.Boi;


/// <summary> Type cpboi.dll0001.insertplannedorders </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class CreateResultPlannedOrders : BusinessObject
{
	public static String _TAG_NAME = "cpboi.dll0001.insertplannedorders";
	private static String _TYPE_NAME = typeof(CreateResultPlannedOrders).AssemblyQualifiedName;

	//	Tags of members

	private static String TAG_CreateResultPlannedOrdersFlag = "cpboi.dll0001.insertplannedorders";

	/// <summary>
	/// Slot 0 is the only valid member index because s_memberCount is 1, and the getter, has,
	/// setter and tag registration must all pass this same index.
	/// </summary>
	private static int m_CreateResultPlannedOrdersFlag = 0;

	private static int s_memberCount;
	private static int s_vectorCount;
	private static int s_typeCount;
	private static Type[] s_typeElements;
	static CreateResultPlannedOrders()
	{
		s_typeCount = 0;
		s_typeElements = new Type[s_typeCount];

		setNames(typeof(CreateResultPlannedOrders), new String[] { _TAG_NAME, "CreateResultPlannedOrders" });
		setDependencies(typeof(CreateResultPlannedOrders), s_typeElements);

		s_memberCount = 1;
		s_vectorCount = 0;
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Vector and type index are -1 because, with zero vectors and zero element types, there is
		// no index 0 to give.
		registerTagName(_TYPE_NAME, TAG_CreateResultPlannedOrdersFlag, m_CreateResultPlannedOrdersFlag, -1, -1);
	}

	public CreateResultPlannedOrders() : base(_TYPE_NAME) { }
	public CreateResultPlannedOrders(BusinessObject bo) : base(bo) { }

	//	Getter/setter for member CreateResultPlannedOrdersFlag"

	public System.Int32 getCreateResultPlannedOrdersFlag()
	{
		// Reads the insert function's integer return value.
		return (System.Int32) getPrimalMember(TypeCode.Int32, m_CreateResultPlannedOrdersFlag, null, true);
	}
	public bool hasCreateResultPlannedOrdersFlag()
	{
		return hasMember(m_CreateResultPlannedOrdersFlag);
	}
	public void setCreateResultPlannedOrdersFlag(System.Int32 p_CreateResultPlannedOrdersFlag)
	{
		setPrimalMember(TypeCode.Int32, m_CreateResultPlannedOrdersFlag, p_CreateResultPlannedOrdersFlag, TAG_CreateResultPlannedOrdersFlag, true);
	}

	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

}
