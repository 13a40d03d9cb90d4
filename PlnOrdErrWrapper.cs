/*
 * Holds a vector of PlnOrdErrorStruc error entries and is the error part of the delete-all result.
 * The static constructor initializes PlnOrdErrorStruc first and registers one member, one vector
 * and one contained type. All accessors delegate to base vector helpers keyed by the same member
 * and vector indices. They return new typed wrappers around the stored business objects.
 */
using System;
using OpenWorld.Adapter.Boi;


/// <summary> Type PlnOrdErrWrapper </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class PlnOrdErrWrapper : BusinessObject
{
	public static String _TAG_NAME = "PlnOrdErrWrapper";
	private static String _TYPE_NAME = typeof(PlnOrdErrWrapper).AssemblyQualifiedName;

	//	Tags of members

	private static String TAG_PlnOrdErrorStruc = "PlnOrdErrorStruc";

	/// <summary>
	/// These three indices have no initializer, so all start at 0: member 0, vector 0 and contained
	/// type 0, which is the only entry in s_typeElements.
	/// </summary>
	private static int m_PlnOrdErrorStruc;
	private static int v_PlnOrdErrorStruc;

	private static int c_PlnOrdErrorStruc;

	private static int s_memberCount;
	private static int s_vectorCount;
	private static int s_typeCount;
	private static Type[] s_typeElements;
	static PlnOrdErrWrapper()
	{
		// Create array of contained business object types
		s_typeCount = 1;
		s_typeElements = new Type[s_typeCount];
		// Forces PlnOrdErrorStruc's static constructor to run before this type's registration.
		s_typeElements[0] = PlnOrdErrorStruc.initializeClass();

		// Set names
		setNames(typeof(PlnOrdErrWrapper), new String[] { _TAG_NAME, "PlnOrdErrWrapper" });

		// Set type dependencies
		setDependencies(typeof(PlnOrdErrWrapper), s_typeElements);

		// Initialize type info
		s_memberCount = 1;
		// The single member is registered as the single vector.
		s_vectorCount = 1;
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tag names
		registerTagName(_TYPE_NAME, TAG_PlnOrdErrorStruc, m_PlnOrdErrorStruc, v_PlnOrdErrorStruc, c_PlnOrdErrorStruc);
	}

	public PlnOrdErrWrapper() : base(_TYPE_NAME) { }
	public PlnOrdErrWrapper(BusinessObject bo) : base(bo) { }

	//	Getter/setter for vector PlnOrdErrorStruc"
	//		singular name.....: PlnOrdErrorStruc
	//		number of elements: 1

	public System.Int32 sizePlnOrdErrorStruc()
	{
		// Element count of the vector; valid indices for the At methods run from 0 to this count
		// minus one.
		return sizeVectorElements(v_PlnOrdErrorStruc);
	}
	public PlnOrdErrorStruc getPlnOrdErrorStrucAt(System.Int32 index)
	{
		// The element is wrapped without a null check, unlike the single-member getter in
		// PlnOrdDLLReturn.
		return new PlnOrdErrorStruc(getMemberBusinessElementAt(v_PlnOrdErrorStruc, index));
	}
	public void addPlnOrdErrorStruc(PlnOrdErrorStruc p_PlnOrdErrorStruc)
	{
		// Appends at the end, so a following sizePlnOrdErrorStruc rises by one.
		addMemberBusinessElement(m_PlnOrdErrorStruc, p_PlnOrdErrorStruc, v_PlnOrdErrorStruc);
	}
	public void setPlnOrdErrorStrucAt(PlnOrdErrorStruc p_PlnOrdErrorStruc, System.Int32 index)
	{
		// Replaces the element at index rather than shifting later entries.
		setMemberBusinessElementAt(m_PlnOrdErrorStruc, p_PlnOrdErrorStruc, v_PlnOrdErrorStruc, index);
	}
	public void insertPlnOrdErrorStrucAt(PlnOrdErrorStruc p_PlnOrdErrorStruc, System.Int32 index)
	{
		// Inserts at index, shifting the entries at and after it up by one position.
		insertMemberBusinessElementAt(m_PlnOrdErrorStruc, p_PlnOrdErrorStruc, v_PlnOrdErrorStruc, index);
	}
	public void removeAllPlnOrdErrorStruc()
	{
		// Clears every entry of this vector.
		removeAllMemberBusinessElement(m_PlnOrdErrorStruc, v_PlnOrdErrorStruc);
	}
	public void removePlnOrdErrorStrucAt(System.Int32 index)
	{
		// Removes by position; the vector name string goes to the base helper along with the
		// indices.
		removeMemberBusinessElementAt(m_PlnOrdErrorStruc, v_PlnOrdErrorStruc, index, "v_PlnOrdErrorStruc");
	}
	public bool removePlnOrdErrorStruc(PlnOrdErrorStruc p_PlnOrdErrorStruc)
	{
		// Removes by matching element and returns the helper's bool result.
		return removeMemberBusinessElement(m_PlnOrdErrorStruc, p_PlnOrdErrorStruc, v_PlnOrdErrorStruc, "v_PlnOrdErrorStruc");
	}

	public static Type initializeClass()
	{
		// Returns the type resolved from its assembly-qualified name and triggers the static
		// constructor.
		return Type.GetType(_TYPE_NAME);
	}

}
