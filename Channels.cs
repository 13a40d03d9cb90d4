/*
 * Maps rows of table tcmcs066 to a business object with two string members, channel and
 * description, which the static constructor registers with the adapter by slot index and tag.
 * ChannelsManager builds two SQL query specs once in its static constructor. It then either runs
 * them, returning one Channels or a ChannelsIterator that wraps each fetched BusinessObject, or
 * passes the same arguments to addBaanSqlQuery.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

//========================================================================
// SDK: BAAN Tool
// Type: Business Object
// File: Channels.cs
//========================================================================

[ClassInterface(ClassInterfaceType.AutoDual)]
public class Channels : BusinessObject
{
	public static string _TAG_NAME = "tcmcs066";
	/// <summary>
	/// Static field initializers run before the static constructor body, so this name is already
	/// set when the constructor uses it.
	/// </summary>
	private static string _TYPE_NAME = System.Type.GetType("Channels").AssemblyQualifiedName;

	private static string TAG_Channel = "chan";
	private static string TAG_Description = "dsca";

	/// <summary>
	/// Slot indices used by every getter, setter and registerTagName call; they must stay below
	/// s_memberCount.
	/// </summary>
	private static int m_Channel = 0;
	private static int m_Description = 1;

	private static int s_memberCount = 2;
	private static int s_vectorCount = 0;
	private static int s_typeCount = 0;

	/// <summary>
	/// Declared after s_typeCount, so the array is built with length 0 and no dependent types are
	/// registered.
	/// </summary>
	private static System.Type[] s_typeElements = new Type[s_typeCount];

	static Channels()
	{
		setNames(System.Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "Channels"});
		setDependencies(System.Type.GetType(_TYPE_NAME), s_typeElements);
		initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements);
		// Binds tag "chan" to slot 0, the same tag setChannel passes when writing.
		registerTagName(_TYPE_NAME, TAG_Channel, m_Channel, -1, -1);
		registerTagName(_TYPE_NAME, TAG_Description, m_Description, -1, -1);
	}

	public Channels() : base(_TYPE_NAME)
	{
	}

	public Channels(BusinessObject bo) : base(bo)
	{
	}

	public string getChannel()
	{
		// The cast assumes the slot holds a string, as registered under TypeCode.String.
		return (string)getPrimalMember(System.TypeCode.String, m_Channel);
	}

	public bool hasChannel()
	{
		return hasMember(m_Channel);
	}

	public void setChannel(string p_Channel)
	{
		setPrimalMember(System.TypeCode.String, m_Channel, p_Channel, TAG_Channel);
	}

	public string getDescription()
	{
		return (string)getPrimalMember(System.TypeCode.String, m_Description);
	}

	public bool hasDescription()
	{
		return hasMember(m_Description);
	}

	public void setDescription(string p_Description)
	{
		setPrimalMember(System.TypeCode.String, m_Description, p_Description, TAG_Description);
	}

	public static System.Type initializeClass()
	{
		return System.Type.GetType(_TYPE_NAME);
	}

}

[ClassInterface(ClassInterfaceType.AutoDual)]
public class ChannelsIterator
{
	private OpenWorld.Adapter.Boi.Iterator	m_impl = null;

	public ChannelsIterator(OpenWorld.Adapter.Boi.Iterator pImpl)
	{
		m_impl = pImpl;
	}
	public bool hasMoreElements()
	{
		return m_impl.hasMoreElements();
	}

	public Channels nextElement()
	{
		// Each element is wrapped in a new Channels, so callers never see the raw BusinessObject.
		return new Channels(m_impl.nextElement());
	}

	public void setFetchSize(int iSize)
	{
		m_impl.setFetchSize(iSize);
	}
}

[ClassInterface(ClassInterfaceType.AutoDual)]
public class ChannelsManager : BusinessObjectManager
{
	private static System.Type[] s_businessObjectTypes = {
		System.Type.GetType("Channels")
	};

	public ChannelsManager() : base()
	{
	}

	public ChannelsIterator ListForPlanner(string p_FromChannel, string p_ToChannel)
	{
		string[] args = new string[2];
		// Argument order must match the parameter order in setParameters: FromChannel first, then
		// ToChannel.
		args[0] = p_FromChannel;
		args[1] = p_ToChannel;
		return new ChannelsIterator(baanSqlQueryIterator(s_bsq_ListForPlanner, args));
	}

	/// <summary>
	/// Null until the static constructor assigns it, which runs before any instance method can use
	/// it.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListForPlanner = null;

	public void addListForPlanner(string p_FromChannel, string p_ToChannel)
	{
		string[] args = new string[2];
		args[0] = p_FromChannel;
		args[1] = p_ToChannel;
		addBaanSqlQuery(s_bsq_ListForPlanner, args);
	}
	public Channels Show(string p_Channel)
	{
		string[] args = new string[1];
		args[0] = p_Channel;
		BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_Show, args);
		// A null result means no row matched the given channel, and the caller gets null rather
		// than an empty Channels.
		if (null != bo)
		{
			return new Channels(bo);
		}
		return null;
	}

	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_Show = null;

	public void addShow(string p_Channel)
	{
		string[] args = new string[1];
		args[0] = p_Channel;
		addBaanSqlQuery(s_bsq_Show, args);
	}
	protected override System.Type[] getBusinessObjectTypes()
	{
		// Calling initializeClass forces the Channels static constructor to run, so its type info
		// is registered before the manager uses these types.
		Channels.initializeClass();
		return s_businessObjectTypes;
	}

	static ChannelsManager()
	{
		{
			BusinessObjectManager.BaanSqlQueryLayoutSpec layoutSpec = null;
			// Uses inrange on _index1 between the two bound values; for example, From "A" and To
			// "C" returns the rows whose key falls between them.
			s_bsq_ListForPlanner = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tcmcs066.chan, tcmcs066.dsca " +
"             FROM   tcmcs066 " +
"             WHERE  tcmcs066._index1 inrange {:FromChannel} AND {:ToChannel}", 
				"ListForPlanner", layoutSpec, System.Type.GetType("Channels"));
			s_bsq_ListForPlanner.setParameters(new BusinessObjectManager.BaanSqlQueryParameterSpec[] { 
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromChannel", "string", "tcmcs066.chan"), 
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToChannel", "string", "tcmcs066.chan") 
			});
		}
		{
			BusinessObjectManager.BaanSqlQueryLayoutSpec layoutSpec = null;
			// Selects every column, unlike ListForPlanner, and matches one key value by equality.
			s_bsq_Show = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tcmcs066.* FROM tcmcs066 WHERE tcmcs066._index1 = {:Channel}", 
				"Show", layoutSpec, System.Type.GetType("Channels"));
			s_bsq_Show.setParameters(new BusinessObjectManager.BaanSqlQueryParameterSpec[] { 
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Channel", "string", "tcmcs066.chan") 
			});
		}
	}

}
