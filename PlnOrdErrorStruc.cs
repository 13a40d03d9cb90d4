/*
 * Describes one failed planned order from a delete-all run: its scenario, order type and planned
 * order number, plus an error text. These four scalar members are registered at indices 0 to 3,
 * with no vectors and no contained types. Each accessor group (get, has, set) reaches its member
 * by index and casts to the registered type code. The first three fields have the same types and
 * order as the key that PlannedOrdersManager.Show takes, a string, a Byte and a string.
 */
using System;
using OpenWorld.Adapter.Boi;


/// <summary> Type PlnOrdErrorStruc </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class PlnOrdErrorStruc : BusinessObject
{
	public static String _TAG_NAME = "PlnOrdErrorStruc";
	private static String _TYPE_NAME = typeof(PlnOrdErrorStruc).AssemblyQualifiedName;

	//	Tags of members

	private static String TAG_FailedScenario = "FailedScenario";

	private static String TAG_FailedOrderType = "FailedOrderType";

	private static String TAG_FailedPlannedOrder = "FailedPlannedOrder";

	private static String TAG_ErrorString = "ErrorString";

	/// <summary>
	/// Member indices run 0 to 3 and must match registration order and the member count of 4.
	/// </summary>
	private static int m_FailedScenario = 0;
	private static int m_FailedOrderType = 1;
	private static int m_FailedPlannedOrder = 2;
	private static int m_ErrorString = 3;

	private static int s_memberCount;
	private static int s_vectorCount;
	private static int s_typeCount;
	private static Type[] s_typeElements;
	static PlnOrdErrorStruc()
	{
		// Create array of contained business object types
		s_typeCount = 0;
		// Zero-length array because this type contains no other business objects.
		s_typeElements = new Type[s_typeCount];

		// Set names
		setNames(typeof(PlnOrdErrorStruc), new String[] { _TAG_NAME, "PlnOrdErrorStruc" });

		// Set type dependencies
		setDependencies(typeof(PlnOrdErrorStruc), s_typeElements);

		// Initialize type info
		s_memberCount = 4;
		s_vectorCount = 0;
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tag names
		registerTagName(_TYPE_NAME, TAG_FailedScenario, m_FailedScenario, -1, -1);
		// Each scalar member passes -1 for the vector and contained-type slots.
		registerTagName(_TYPE_NAME, TAG_FailedOrderType, m_FailedOrderType, -1, -1);
		registerTagName(_TYPE_NAME, TAG_FailedPlannedOrder, m_FailedPlannedOrder, -1, -1);
		registerTagName(_TYPE_NAME, TAG_ErrorString, m_ErrorString, -1, -1);
	}

	public PlnOrdErrorStruc() : base(_TYPE_NAME) { }
	public PlnOrdErrorStruc(BusinessObject bo) : base(bo) { }

	//	Getter/setter for member FailedScenario"

	public System.String getFailedScenario()
	{
		// A null from the helper stays null through the String cast.
		return (System.String) getPrimalMember(TypeCode.String, m_FailedScenario, null, true);
	}
	public bool hasFailedScenario()
	{
		return hasMember(m_FailedScenario);
	}
	public void setFailedScenario(System.String p_FailedScenario)
	{
		setPrimalMember(TypeCode.String, m_FailedScenario, p_FailedScenario, TAG_FailedScenario, true);
	}

	//	Getter/setter for member FailedOrderType"

	public System.Byte getFailedOrderType()
	{
		// Unboxes to Byte, so a null from the helper would throw; hasFailedOrderType tells whether
		// the value is present.
		return (System.Byte) getPrimalMember(TypeCode.Byte, m_FailedOrderType, null, true);
	}
	public bool hasFailedOrderType()
	{
		return hasMember(m_FailedOrderType);
	}
	public void setFailedOrderType(System.Byte p_FailedOrderType)
	{
		setPrimalMember(TypeCode.Byte, m_FailedOrderType, p_FailedOrderType, TAG_FailedOrderType, true);
	}

	//	Getter/setter for member FailedPlannedOrder"

	public System.String getFailedPlannedOrder()
	{
		// Planned order number as text, the same kind of value Show accepts as p_PlannedOrder.
		return (System.String) getPrimalMember(TypeCode.String, m_FailedPlannedOrder, null, true);
	}
	public bool hasFailedPlannedOrder()
	{
		return hasMember(m_FailedPlannedOrder);
	}
	public void setFailedPlannedOrder(System.String p_FailedPlannedOrder)
	{
		setPrimalMember(TypeCode.String, m_FailedPlannedOrder, p_FailedPlannedOrder, TAG_FailedPlannedOrder, true);
	}

	//	Getter/setter for member ErrorString"

	public System.String getErrorString()
	{
		// Error text for this entry, read the same way as the other string members.
		return (System.String) getPrimalMember(TypeCode.String, m_ErrorString, null, true);
	}
	public bool hasErrorString()
	{
		return hasMember(m_ErrorString);
	}
	public void setErrorString(System.String p_ErrorString)
	{
		setPrimalMember(TypeCode.String, m_ErrorString, p_ErrorString, TAG_ErrorString, true);
	}

	public static Type initializeClass()
	{
		// Called by PlnOrdErrWrapper's static constructor to make sure this type is registered
		// before it.
		return Type.GetType(_TYPE_NAME);
	}

}
