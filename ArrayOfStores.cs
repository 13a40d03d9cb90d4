using System;
using OpenWorld.Adapter.Boi;
using System.Runtime.InteropServices;

/// <summary>
/// COM-visible wrapper holding a single repeated string member; each element is written under the
/// tag "stor".
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ArrayOfStores : BusinessObject
{
	public static string _TAG_NAME = "ArrayOfStores";
	/// <summary>
	/// Resolves this class by bare name, so it must stay in the global namespace or the lookup
	/// returns null and the static constructor fails.
	/// </summary>
	private static string _TYPE_NAME = Type.GetType("ArrayOfStores").AssemblyQualifiedName;

	// Tag names.
	private static String TAG_StoreofSubscription = "stor";

	// Map member indices.
	private static int m_StoreofSubscription = 0;

	// Map vector indices.
	private static int v_StoreofSubscription = 0;

	// Counts.
	private static int s_memberCount = 1;
	/// <summary>
	/// Member index, vector index and these counts must agree with the registrations in the static
	/// constructor; adding a member means updating all of them.
	/// </summary>
	private static int s_vectorCount = 1;
	private static int s_typeCount = 0;

	// Contained types.
	private static Type[] s_typeElements = new Type[s_typeCount];


	// Default constructor.
	public ArrayOfStores() : base(_TYPE_NAME)
	{;}

	// Construct a wrapper over a passed business object.
	public ArrayOfStores(BusinessObject bo) : base(bo)
	{;}

	//Returns the size of the vector.
	public int sizeStoreofSubscription()
	{
		// Elements are read through the vector index, while writes also pass the member index;
		// both refer to slot 0 here.
		return sizeVectorElements(v_StoreofSubscription);
	}

	// Returns a string.
	public string getStoreofSubscriptionAt(int index)
	{
		// The cast assumes the stored value is a string; reading an index outside the vector's
		// size is left to the base class.
		return (string)getPrimalMemberAt(TypeCode.String, v_StoreofSubscription, index);
	}

	// Adds a string.
	public void addStoreofSubscription(string p_StoreofSubscription)
	{
		addPrimalMember(TypeCode.String, m_StoreofSubscription, p_StoreofSubscription, TAG_StoreofSubscription, v_StoreofSubscription);
	}

	// Sets a string at an index.
	public void setStoreofSubscriptionAt(string p_StoreofSubscription, int index)
	{
		setPrimalMemberAt(TypeCode.String, m_StoreofSubscription, p_StoreofSubscription, TAG_StoreofSubscription, v_StoreofSubscription, index);
	}

	// Inserts a string.
	public void insertStoreofSubscriptionAt(string p_StoreofSubscription, int index)
	{
		insertPrimalMemberAt(TypeCode.String, m_StoreofSubscription, p_StoreofSubscription, TAG_StoreofSubscription, v_StoreofSubscription, index);
	}

	// Remove all.
	public void removeAllStoreofSubscription()
	{
		removeAllMemberBusinessElement(m_StoreofSubscription, v_StoreofSubscription);
	}

	// Remove String at an index.
	public void removeStoreofSubscriptionAt(int index)
	{
		// The quoted name is passed as a plain string and must be kept in step with the field if
		// it is renamed.
		removeMemberBusinessElementAt(m_StoreofSubscription, v_StoreofSubscription, index, "v_StoreofSubscription");
	}



	// Statically initialize the type id for this class.
	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

	// Bootstrap the type by performing a static init for this class.
	static ArrayOfStores()
	{
		// Bootstrap the type.
		setNames(Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "ArrayOfStores"});
		setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
		// The trailing false is passed the same way by every type in this set; the tag must be
		// registered after type info exists.
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tags.
		registerTagName(_TYPE_NAME, TAG_StoreofSubscription, m_StoreofSubscription, v_StoreofSubscription, -1);
	}
}
