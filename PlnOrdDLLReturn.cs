/*
 * Typed view of what the delete-all planned-orders call returns: an Int32 status member at index 0
 * and a nested PlnOrdErrWrapper at index 1. The static constructor forces PlnOrdErrWrapper to
 * initialize first, then registers names, the dependency, type info and member tags with the
 * BusinessObject base. Each accessor reaches its member through the registered index.
 */
using System;
using OpenWorld.Adapter.Boi;


/// <summary> Type cpboi.dll0001.deleteallplannedorders </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class PlnOrdDLLReturn : BusinessObject
{
	/// <summary>
	/// Same text as the DLL function name in PlannedOrdersManager, and also reused as the status
	/// member's tag.
	/// </summary>
	public static String _TAG_NAME = "cpboi.dll0001.deleteallplannedorders";
	private static String _TYPE_NAME = typeof(PlnOrdDLLReturn).AssemblyQualifiedName;

	//	Tags of members

	private static String TAG_DeleteAllSucessFailed = "cpboi.dll0001.deleteallplannedorders";

	private static String TAG_PlnOrdErrWrapper = "PlnOrdErrWrapper";

	/// <summary>
	/// Indices must match the order passed to registerTagName and the member count of 2.
	/// </summary>
	private static int m_DeleteAllSucessFailed = 0;
	private static int m_PlnOrdErrWrapper = 1;

	/// <summary>
	/// Position of PlnOrdErrWrapper in s_typeElements.
	/// </summary>
	private static int c_PlnOrdErrWrapper = 0;

	private static int s_memberCount;
	private static int s_vectorCount;
	private static int s_typeCount;
	private static Type[] s_typeElements;
	static PlnOrdDLLReturn()
	{
		// Create array of contained business object types
		s_typeCount = 1;
		s_typeElements = new Type[s_typeCount];
		// Calling initializeClass runs PlnOrdErrWrapper's static constructor before this type
		// registers its dependency on it.
		s_typeElements[0] = PlnOrdErrWrapper.initializeClass();

		// Set names
		setNames(typeof(PlnOrdDLLReturn), new String[] { _TAG_NAME, "PlnOrdDLLReturn" });

		// Set type dependencies
		setDependencies(typeof(PlnOrdDLLReturn), s_typeElements);

		// Initialize type info
		s_memberCount = 2;
		s_vectorCount = 0;
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tag names
		registerTagName(_TYPE_NAME, TAG_DeleteAllSucessFailed, m_DeleteAllSucessFailed, -1, -1);
		// The status member passes -1 for both trailing slots, while this member passes -1 for the
		// vector slot and 0 as its contained-type index.
		registerTagName(_TYPE_NAME, TAG_PlnOrdErrWrapper, m_PlnOrdErrWrapper, -1, c_PlnOrdErrWrapper);
	}

	public PlnOrdDLLReturn() : base(_TYPE_NAME) { }
	public PlnOrdDLLReturn(BusinessObject bo) : base(bo) { }

	//	Getter/setter for member DeleteAllSucessFailed"

	public System.Int32 getDeleteAllSucessFailed()
	{
		// Unboxes to Int32, so a null from the helper would throw; hasDeleteAllSucessFailed tells
		// whether the member is present.
		return (System.Int32) getPrimalMember(TypeCode.Int32, m_DeleteAllSucessFailed, null, true);
	}
	public bool hasDeleteAllSucessFailed()
	{
		return hasMember(m_DeleteAllSucessFailed);
	}
	public void setDeleteAllSucessFailed(System.Int32 p_DeleteAllSucessFailed)
	{
		setPrimalMember(TypeCode.Int32, m_DeleteAllSucessFailed, p_DeleteAllSucessFailed, TAG_DeleteAllSucessFailed, true);
	}

	//	Getter/setter for member PlnOrdErrWrapper"

	public PlnOrdErrWrapper getPlnOrdErrWrapper()
	{
		// Returns null when the member is absent, otherwise a typed wrapper around the stored
		// element.
		BusinessObject retVal = getMemberElement(m_PlnOrdErrWrapper);
		if (retVal != null)
			return new PlnOrdErrWrapper(retVal);
		return null;
	}
	public bool hasPlnOrdErrWrapper()
	{
		return hasMember(m_PlnOrdErrWrapper);
	}
	public void setPlnOrdErrWrapper(PlnOrdErrWrapper p_PlnOrdErrWrapper)
	{
		setMemberBusinessElement(m_PlnOrdErrWrapper, p_PlnOrdErrWrapper);
	}

	public static Type initializeClass()
	{
		// Its main effect is triggering the static constructor; it returns the type resolved from
		// its assembly-qualified name.
		return Type.GetType(_TYPE_NAME);
	}

}
