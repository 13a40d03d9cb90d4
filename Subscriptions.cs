using System;
using OpenWorld.Adapter.Boi;
using System.Runtime.InteropServices;

/// <summary>
/// COM-visible subscription record with four scalars and a vector of StoresBySubscription elements.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class Subscriptions : BusinessObject
{
	public static string _TAG_NAME = "danch320";
	/// <summary>
	/// Bare-name lookup ties this class to the global namespace, like the other types here.
	/// </summary>
	private static string _TYPE_NAME = Type.GetType("Subscriptions").AssemblyQualifiedName;

	// Tag names.
	private static String TAG_SubscriptionId = "subs";
	private static String TAG_SubscriptionDescription = "dsca";
	private static String TAG_DefaultTimeOut = "timo";
	private static String TAG_LastRequestNumber = "lastrequestnumber";
	/// <summary>
	/// Must equal StoresBySubscription._TAG_NAME so nested elements are recognised as that type.
	/// </summary>
	private static String TAG_StoresBySubscription = "danch325";

	// Map member indices.
	private static int m_SubscriptionId = 0;
	private static int m_SubscriptionDescription = 1;
	private static int m_DefaultTimeOut = 2;
	private static int m_LastRequestNumber = 3;
	/// <summary>
	/// Member index 4 is the vector member; vector index 0 below is its slot among s_vectorCount
	/// vectors.
	/// </summary>
	private static int m_StoresBySubscription = 4;

	// Map vector indices.
	private static int v_StoresBySubscription = 0;

	// Map cardinalities.
	private static int c_StoresBySubscription = 0;

	// Counts.
	private static int s_memberCount = 5;
	private static int s_vectorCount = 1;
	/// <summary>
	/// One contained type, filled in the static constructor before setDependencies reads the array.
	/// </summary>
	private static int s_typeCount = 1;

	// Contained types.
	private static Type[] s_typeElements = new Type[s_typeCount];


	// Default constructor.
	public Subscriptions() : base(_TYPE_NAME)
	{;}

	// Construct a wrapper over a passed business object.
	public Subscriptions(BusinessObject bo) : base(bo)
	{;}

	// Returns a string.
	public string getSubscriptionId()
	{
		return (string)getPrimalMember(TypeCode.String, m_SubscriptionId, null, true);
	}

	//Check for existence.
	public bool hasSubscriptionId()
	{
		return hasMember(m_SubscriptionId);
	}

	// Sets a string.
	public void setSubscriptionId(string p_SubscriptionId)
	{
		setPrimalMember(TypeCode.String, m_SubscriptionId, p_SubscriptionId, TAG_SubscriptionId, true);
	}

	// Returns a string.
	public string getSubscriptionDescription()
	{
		return (string)getPrimalMember(TypeCode.String, m_SubscriptionDescription, null, true);
	}

	//Check for existence.
	public bool hasSubscriptionDescription()
	{
		return hasMember(m_SubscriptionDescription);
	}

	// Sets a string.
	public void setSubscriptionDescription(string p_SubscriptionDescription)
	{
		setPrimalMember(TypeCode.String, m_SubscriptionDescription, p_SubscriptionDescription, TAG_SubscriptionDescription, true);
	}

	// Returns a long.
	public long getDefaultTimeOut()
	{
		// Timeout and request number are Int64; setting them with a different numeric type would
		// break the long unboxing here.
		return (long)getPrimalMember(TypeCode.Int64, m_DefaultTimeOut, null, true);
	}

	//Check for existence.
	public bool hasDefaultTimeOut()
	{
		return hasMember(m_DefaultTimeOut);
	}

	// Sets a long.
	public void setDefaultTimeOut(long p_DefaultTimeOut)
	{
		setPrimalMember(TypeCode.Int64, m_DefaultTimeOut, p_DefaultTimeOut, TAG_DefaultTimeOut, true);
	}

	// Returns a long.
	public long getLastRequestNumber()
	{
		return (long)getPrimalMember(TypeCode.Int64, m_LastRequestNumber, null, true);
	}

	//Check for existence.
	public bool hasLastRequestNumber()
	{
		return hasMember(m_LastRequestNumber);
	}

	// Sets a long.
	public void setLastRequestNumber(long p_LastRequestNumber)
	{
		setPrimalMember(TypeCode.Int64, m_LastRequestNumber, p_LastRequestNumber, TAG_LastRequestNumber, true);
	}

	//Returns the size of the vector.
	public int sizeStoresBySubscription()
	{
		return sizeVectorElements(v_StoresBySubscription);
	}

	// Returns a StoresBySubscription.
	public StoresBySubscription getStoresBySubscriptionAt(int index)
	{
		// Returns a new wrapper around the referenced element each call, so changes through it act
		// on the stored element.
		return new StoresBySubscription(getMemberBusinessElementAtReference(v_StoresBySubscription, index));
	}

	// Adds a StoresBySubscription.
	public void addStoresBySubscription(StoresBySubscription p_StoresBySubscription)
	{
		// Reference variants are used for the nested business objects, unlike the primal calls
		// used for strings.
		addMemberBusinessElementReference(m_StoresBySubscription, p_StoresBySubscription, v_StoresBySubscription);
	}

	// Sets a StoresBySubscription at an index.
	public void setStoresBySubscriptionAt(StoresBySubscription p_StoresBySubscription, int index)
	{
		setMemberBusinessElementAtReference(m_StoresBySubscription, p_StoresBySubscription, v_StoresBySubscription, index);
	}

	// Inserts a StoresBySubscription.
	public void insertStoresBySubscriptionAt(StoresBySubscription p_StoresBySubscription, int index)
	{
		insertMemberBusinessElementAtReference(m_StoresBySubscription, p_StoresBySubscription, v_StoresBySubscription, index);
	}

	// Remove all.
	public void removeAllStoresBySubscription()
	{
		removeAllMemberBusinessElement(m_StoresBySubscription, v_StoresBySubscription);
	}

	// Remove StoresBySubscription at an index.
	public void removeStoresBySubscriptionAt(int index)
	{
		removeMemberBusinessElementAt(m_StoresBySubscription, v_StoresBySubscription, index, "v_StoresBySubscription");
	}

	//Remove a StoresBySubscription
	public bool removeStoresBySubscription(StoresBySubscription p_StoresBySubscription)
	{
		// Returns whether an element was removed.
		return removeMemberBusinessElement(m_StoresBySubscription, p_StoresBySubscription, v_StoresBySubscription, "v_StoresBySubscription");
	}



	// Statically initialize the type id for this class.
	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

	// Bootstrap the type by performing a static init for this class.
	static Subscriptions()
	{
		// Bootstrap the type.
		s_typeElements[0] = StoresBySubscription.initializeClass();
		setNames(Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "Subscriptions"});
		setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tags.
		registerTagName(_TYPE_NAME, TAG_SubscriptionId, m_SubscriptionId, -1, -1);
		registerTagName(_TYPE_NAME, TAG_SubscriptionDescription, m_SubscriptionDescription, -1, -1);
		registerTagName(_TYPE_NAME, TAG_DefaultTimeOut, m_DefaultTimeOut, -1, -1);
		registerTagName(_TYPE_NAME, TAG_LastRequestNumber, m_LastRequestNumber, -1, -1);
		// Only the vector member passes a vector index and cardinality; scalars pass -1 for both.
		registerTagName(_TYPE_NAME, TAG_StoresBySubscription, m_StoresBySubscription, v_StoresBySubscription, c_StoresBySubscription);
	}
}
