using System;
using OpenWorld.Adapter.Boi;
using System.Runtime.InteropServices;

/// <summary>
/// COM-visible pairing of one subscription id with one store id, both scalar strings with no
/// vectors.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class StoresBySubscription : BusinessObject
{
	/// <summary>
	/// This tag is the same one Subscriptions registers for its nested store list, so the two must
	/// change together.
	/// </summary>
	public static string _TAG_NAME = "danch325";
	private static string _TYPE_NAME = Type.GetType("StoresBySubscription").AssemblyQualifiedName;

	// Tag names.
	private static String TAG_SubscriptionId = "subs";
	/// <summary>
	/// Same short tag as the element of ArrayOfStores; tags are registered per type, so the reuse
	/// does not collide.
	/// </summary>
	private static String TAG_StoreId = "stor";

	// Map member indices.
	private static int m_SubscriptionId = 0;
	/// <summary>
	/// Member indices run from 0 and must stay below s_memberCount, currently 2.
	/// </summary>
	private static int m_StoreId = 1;

	// Counts.
	private static int s_memberCount = 2;
	private static int s_vectorCount = 0;
	private static int s_typeCount = 0;

	// Contained types.
	private static Type[] s_typeElements = new Type[s_typeCount];


	// Default constructor.
	public StoresBySubscription() : base(_TYPE_NAME)
	{;}

	// Construct a wrapper over a passed business object.
	public StoresBySubscription(BusinessObject bo) : base(bo)
	{;}

	// Returns a string.
	public string getSubscriptionId()
	{
		// Callers should test hasSubscriptionId first, since an absent member yields whatever the
		// base returns for the null default.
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
	public string getStoreId()
	{
		return (string)getPrimalMember(TypeCode.String, m_StoreId, null, true);
	}

	//Check for existence.
	public bool hasStoreId()
	{
		return hasMember(m_StoreId);
	}

	// Sets a string.
	public void setStoreId(string p_StoreId)
	{
		setPrimalMember(TypeCode.String, m_StoreId, p_StoreId, TAG_StoreId, true);
	}



	// Statically initialize the type id for this class.
	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

	// Bootstrap the type by performing a static init for this class.
	static StoresBySubscription()
	{
		// Bootstrap the type.
		setNames(Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "StoresBySubscription"});
		setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
		// Counts passed here must match the member indices registered below.
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tags.
		registerTagName(_TYPE_NAME, TAG_SubscriptionId, m_SubscriptionId, -1, -1);
		registerTagName(_TYPE_NAME, TAG_StoreId, m_StoreId, -1, -1);
	}
}
