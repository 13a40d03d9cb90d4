using System;
using OpenWorld.Adapter.Boi;
using System.Runtime.InteropServices;

/// <summary>
/// COM-visible holder for the integer result of a store subscribe call.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SubscribeStoreSuccessFlag : BusinessObject
{
	/// <summary>
	/// Dotted tag name is the external identifier for this result and must match what the back-end
	/// sends.
	/// </summary>
	public static string _TAG_NAME = "danchboi.retrieve.subscribe";
	private static string _TYPE_NAME = Type.GetType("SubscribeStoreSuccessFlag").AssemblyQualifiedName;

	// Tag names.
	private static String TAG_SubscribeStoreReturn = "danchboi.retrieve.subscribe";

	// Map member indices.
	private static int m_SubscribeStoreReturn = 0;

	// Counts.
	private static int s_memberCount = 1;
	private static int s_vectorCount = 0;
	private static int s_typeCount = 0;

	// Contained types.
	private static Type[] s_typeElements = new Type[s_typeCount];


	// Default constructor.
	public SubscribeStoreSuccessFlag() : base(_TYPE_NAME)
	{;}

	// Construct a wrapper over a passed business object.
	public SubscribeStoreSuccessFlag(BusinessObject bo) : base(bo)
	{;}

	// Returns a int.
	public int getSubscribeStoreReturn()
	{
		// The unboxing cast needs an Int32 in the member; an absent value would fail to unbox, so
		// check hasSubscribeStoreReturn first.
		return (int)getPrimalMember(TypeCode.Int32, m_SubscribeStoreReturn, null, true);
	}

	//Check for existence.
	public bool hasSubscribeStoreReturn()
	{
		return hasMember(m_SubscribeStoreReturn);
	}

	// Sets a int.
	public void setSubscribeStoreReturn(int p_SubscribeStoreReturn)
	{
		setPrimalMember(TypeCode.Int32, m_SubscribeStoreReturn, p_SubscribeStoreReturn, TAG_SubscribeStoreReturn, true);
	}



	// Statically initialize the type id for this class.
	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

	// Bootstrap the type by performing a static init for this class.
	static SubscribeStoreSuccessFlag()
	{
		// Bootstrap the type.
		setNames(Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "SubscribeStoreSuccessFlag"});
		setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
		// One scalar member, no vectors and no contained types.
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

		// Register tags.
		registerTagName(_TYPE_NAME, TAG_SubscribeStoreReturn, m_SubscribeStoreReturn, -1, -1);
	}
}
