/*
 * Defines a business object for tgbrg030 records, an iterator that wraps query results as such
 * objects, and a manager that runs two prepared queries for them. EnterpriseUnits keeps seven
 * members by index through the BusinessObject base. Its static constructor registers its names and
 * each tag-to-index pair. EnterpriseUnitsManager builds its query specs in its own static
 * constructor. ListForPlanner returns rows in a compound key range through
 * EnterpriseUnitsIterator, and Show returns one row by its full key. The manager calls
 * EnterpriseUnits.initializeClass so that this registration has run before it reports its types.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// Business object whose seven scalar members are read and written by index through the base class,
/// with a tag string attached to each index.
/// </summary>
[ClassInterface (ClassInterfaceType.AutoDual)]
public class EnterpriseUnits : BusinessObject {

    /// <summary>
    /// Also used as the table name in the manager's queries, and passed first to setNames.
    /// </summary>
    public static string _TAG_NAME = "tgbrg030";
    /// <summary>
    /// Resolved by simple name, which works only while the class stays outside any namespace:
    /// otherwise Type.GetType returns null and reading AssemblyQualifiedName throws, so type
    /// initialization fails.
    /// </summary>
    private static string _TYPE_NAME = Type.GetType ("EnterpriseUnits").AssemblyQualifiedName;

    /// <summary>
    /// Each tag is paired with the index field of the same suffix, both in the setters and in
    /// registerTagName. "tzid" also matches the column alias selected by the ListForPlanner query.
    /// </summary>
    private static string TAG_ModelType = "motp";
    private static string TAG_EnterpriseStructureModel = "erfm";
    private static string TAG_Version = "vers";
    private static string TAG_EnterpriseUnit = "unit";
    private static string TAG_EUDescription = "desc";
    private static string TAG_CalendarCode = "ccal";
    private static string TAG_TimeZone = "tzid";

    /// <summary>
    /// Indexes run from 0 to 6 with no gaps. Adding a member needs a new tag, the next index, a
    /// larger s_memberCount, a registerTagName call and accessors.
    /// </summary>
    private static int m_ModelType = 0;
    private static int m_EnterpriseStructureModel = 1;
    private static int m_Version = 2;
    private static int m_EnterpriseUnit = 3;
    private static int m_EUDescription = 4;
    private static int m_CalendarCode = 5;
    private static int m_TimeZone = 6;

    /// <summary>
    /// With no vector or nested-type members, s_typeElements is an empty array, and that empty
    /// array is what setDependencies and initializeTypeInfo receive.
    /// </summary>
    private static int s_memberCount = 7;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;

    /// <summary>
    /// Static field initializers run in textual order, so s_typeCount is already set when this
    /// array is sized.
    /// </summary>
    private static Type[] s_typeElements = new Type [s_typeCount];

    /// <summary>
    /// Creates an empty object of this type. The other constructor wraps an existing business
    /// object, as the iterator and Show do.
    /// </summary>
    public EnterpriseUnits() : base (_TYPE_NAME) {
    }

    public EnterpriseUnits (BusinessObject bo) : base (bo) {
    }

    /// <summary>
    /// getPrimalMember returns object, and the unboxing cast succeeds only if that value is a boxed
    /// byte.
    /// </summary>
    public byte getModelType() {
        return ((byte) getPrimalMember (TypeCode.Byte, m_ModelType, null, true));
    }

    /// <summary>
    /// The has, get and set methods for each member follow the same pattern and differ only in type
    /// code, index and tag.
    /// </summary>
    public bool hasModelType() {
        return (hasMember (m_ModelType));
    }

    public void setModelType (byte p_ModelType) {
        setPrimalMember (TypeCode.Byte, m_ModelType, p_ModelType, TAG_ModelType, true);
    }

    /// <summary>
    /// A null result passes through the string cast as null.
    /// </summary>
    public string getEnterpriseStructureModel() {
        return ((string) getPrimalMember (TypeCode.String, m_EnterpriseStructureModel, null, true));
    }

    public bool hasEnterpriseStructureModel() {
        return (hasMember (m_EnterpriseStructureModel));
    }

    public void setEnterpriseStructureModel (string p_EnterpriseStructureModel) {
        setPrimalMember (TypeCode.String, m_EnterpriseStructureModel, p_EnterpriseStructureModel, TAG_EnterpriseStructureModel, true);
    }

    public string getVersion() {
        return ((string) getPrimalMember (TypeCode.String, m_Version, null, true));
    }

    public bool hasVersion() {
        return (hasMember (m_Version));
    }

    public void setVersion (string p_Version) {
        setPrimalMember (TypeCode.String, m_Version, p_Version, TAG_Version, true);
    }

    public string getEnterpriseUnit() {
        return ((string) getPrimalMember (TypeCode.String, m_EnterpriseUnit, null, true));
    }

    public bool hasEnterpriseUnit() {
        return (hasMember (m_EnterpriseUnit));
    }

    public void setEnterpriseUnit (string p_EnterpriseUnit) {
        setPrimalMember (TypeCode.String, m_EnterpriseUnit, p_EnterpriseUnit, TAG_EnterpriseUnit, true);
    }

    public string getEUDescription() {
        return ((string) getPrimalMember (TypeCode.String, m_EUDescription, null, true));
    }

    public bool hasEUDescription() {
        return (hasMember (m_EUDescription));
    }

    public void setEUDescription (string p_EUDescription) {
        setPrimalMember (TypeCode.String, m_EUDescription, p_EUDescription, TAG_EUDescription, true);
    }

    public string getCalendarCode() {
        return ((string) getPrimalMember (TypeCode.String, m_CalendarCode, null, true));
    }

    public bool hasCalendarCode() {
        return (hasMember (m_CalendarCode));
    }

    public void setCalendarCode (string p_CalendarCode) {
        setPrimalMember (TypeCode.String, m_CalendarCode, p_CalendarCode, TAG_CalendarCode, true);
    }

    public string getTimeZone() {
        return ((string) getPrimalMember (TypeCode.String, m_TimeZone, null, true));
    }

    public bool hasTimeZone() {
        return (hasMember (m_TimeZone));
    }

    public void setTimeZone (string p_TimeZone) {
        setPrimalMember (TypeCode.String, m_TimeZone, p_TimeZone, TAG_TimeZone, true);
    }

    /// <summary>
    /// Calling this static method forces the static constructor below to run first, so registration
    /// is done by the time the Type is returned.
    /// </summary>
    public static Type initializeClass() {
        return Type.GetType (_TYPE_NAME);
    }

    /// <summary>
    /// Runs once, before the first instance is created or a static member is used. It sets names
    /// and dependencies, then the type info with the member counts, then one registerTagName call
    /// for each member.
    /// </summary>
    static EnterpriseUnits() {
        setNames (Type.GetType (_TYPE_NAME), new string[] {_TAG_NAME, "EnterpriseUnits"});
        setDependencies (Type.GetType (_TYPE_NAME), s_typeElements);
        initializeTypeInfo (_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName( _TYPE_NAME, TAG_ModelType, m_ModelType, -1, -1);
        registerTagName( _TYPE_NAME, TAG_EnterpriseStructureModel, m_EnterpriseStructureModel, -1, -1);
        registerTagName( _TYPE_NAME, TAG_Version, m_Version, -1, -1);
        registerTagName( _TYPE_NAME, TAG_EnterpriseUnit, m_EnterpriseUnit, -1, -1);
        registerTagName( _TYPE_NAME, TAG_EUDescription, m_EUDescription, -1, -1);
        registerTagName( _TYPE_NAME, TAG_CalendarCode, m_CalendarCode, -1, -1);
        registerTagName( _TYPE_NAME, TAG_TimeZone, m_TimeZone, -1, -1);
    }
}

/// <summary>
/// Typed wrapper over an untyped Iterator: every element it yields is wrapped as EnterpriseUnits.
/// </summary>
[ClassInterface (ClassInterfaceType.AutoDual)]
public class EnterpriseUnitsIterator {
    private Iterator m_impl;

    public EnterpriseUnitsIterator (Iterator pImpl) {
        m_impl = pImpl;
    }

    public bool hasMoreElements() {
        return (m_impl.hasMoreElements());
    }

    /// <summary>
    /// Each call wraps the next underlying element in a new EnterpriseUnits and keeps no reference
    /// to it.
    /// </summary>
    public EnterpriseUnits nextElement() {
        return (new EnterpriseUnits (m_impl.nextElement()));
    }

    public void setFetchSize (int iSize) {
        m_impl.setFetchSize(iSize);
    }
}

[ClassInterface (ClassInterfaceType.AutoDual)]
public class EnterpriseUnitsManager : BusinessObjectManager {
    /// <summary>
    /// The only business object type this manager reports.
    /// </summary>
    private static Type[] s_businessObjectTypes = new Type [] { 
        Type.GetType ("EnterpriseUnits")
    };

    /// <summary>
    /// Both specs are assigned in the static constructor and shared by every manager instance.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ListForPlanner;
    private static BaanSqlQuerySpec s_bsq_Show;

    public EnterpriseUnitsManager() {
    }

    /// <summary>
    /// Byte bounds become decimal strings, so 1 and 3 pass as "1" and "3". The value array follows
    /// the order of the parameter specs set for this query, so keep the two in step.
    /// </summary>
    public EnterpriseUnitsIterator ListForPlanner (byte p_FromModelType, byte p_ToModelType, string p_FromEnterpriseStructureModel, string p_ToEnterpriseStructureModel, string p_FromVersion, string p_ToVersion, string p_FromEnterpriseUnit, string p_ToEnterpriseUnit) {
        return (new EnterpriseUnitsIterator (baanSqlQueryIterator (s_bsq_ListForPlanner, new string [] {p_FromModelType.ToString(), p_ToModelType.ToString(), p_FromEnterpriseStructureModel, p_ToEnterpriseStructureModel, p_FromVersion, p_ToVersion, p_FromEnterpriseUnit, p_ToEnterpriseUnit})));
    }

    /// <summary>
    /// Takes the same arguments and array as ListForPlanner, but hands them to addBaanSqlQuery and
    /// returns nothing.
    /// </summary>
    public void addListForPlanner (byte p_FromModelType, byte p_ToModelType, string p_FromEnterpriseStructureModel, string p_ToEnterpriseStructureModel, string p_FromVersion, string p_ToVersion, string p_FromEnterpriseUnit, string p_ToEnterpriseUnit) {
        addBaanSqlQuery (s_bsq_ListForPlanner, new string [] {p_FromModelType.ToString(), p_ToModelType.ToString(), p_FromEnterpriseStructureModel, p_ToEnterpriseStructureModel, p_FromVersion, p_ToVersion, p_FromEnterpriseUnit, p_ToEnterpriseUnit});
    }

    /// <summary>
    /// The query matches the complete four-part key. When no row comes back, bo is null and Show
    /// returns null rather than an empty object.
    /// </summary>
    public EnterpriseUnits Show (byte p_ModelType, string p_EnterpriseStructureModel, string p_Version, string p_EnterpriseUnit) {
        BusinessObject bo = baanSqlQueryBusinessObject (s_bsq_Show, new string [] {p_ModelType.ToString(), p_EnterpriseStructureModel, p_Version, p_EnterpriseUnit});
        return ((bo != null) ? new EnterpriseUnits (bo) : null);
    }

    public void addShow (byte p_ModelType, string p_EnterpriseStructureModel, string p_Version, string p_EnterpriseUnit) {
        addBaanSqlQuery (s_bsq_Show, new string [] {p_ModelType.ToString(), p_EnterpriseStructureModel, p_Version, p_EnterpriseUnit});
    }

    /// <summary>
    /// Calling initializeClass first ensures EnterpriseUnits has registered its tags before the
    /// base class uses the returned types.
    /// </summary>
    protected override Type[] getBusinessObjectTypes () {
        EnterpriseUnits.initializeClass();
        return (s_businessObjectTypes);
    }

    static EnterpriseUnitsManager() {
        // Selects rows whose four-part _index1 lies between the From and To tuples. It follows
        // comp to tccom000 and then cadr to tccom130, and adds tccom130.tzid under the alias tzid,
        // the tag of the TimeZone member.
        s_bsq_ListForPlanner = new BaanSqlQuerySpec ("SELECT tgbrg030.*, tccom130.tzid:tzid             FROM tgbrg030, tccom000, tccom130             WHERE tgbrg030._index1 INRANGE {:FromModelType,:FromEnterpriseStructureModel,:FromVersion,:FromEnterpriseUnit} AND {:ToModelType,:ToEnterpriseStructureModel,:ToVersion,:ToEnterpriseUnit} AND                    tgbrg030.comp REFERS TO tccom000 UNREF CLEAR AND                   tccom000.cadr REFERS TO tccom130 UNREF CLEAR", "ListForPlanner", null, Type.GetType ("EnterpriseUnits"));
        // Each From/To pair binds to the same column, and the model type bounds use type ui1 to
        // match the byte arguments.
        s_bsq_ListForPlanner.setParameters (new BaanSqlQueryParameterSpec [] {
            new BaanSqlQueryParameterSpec ("FromModelType", "ui1", "tgbrg030.motp"),
            new BaanSqlQueryParameterSpec ("ToModelType", "ui1", "tgbrg030.motp"),
            new BaanSqlQueryParameterSpec ("FromEnterpriseStructureModel", "string", "tgbrg030.erfm"),
            new BaanSqlQueryParameterSpec ("ToEnterpriseStructureModel", "string", "tgbrg030.erfm"),
            new BaanSqlQueryParameterSpec ("FromVersion", "string", "tgbrg030.vers"),
            new BaanSqlQueryParameterSpec ("ToVersion", "string", "tgbrg030.vers"),
            new BaanSqlQueryParameterSpec ("FromEnterpriseUnit", "string", "tgbrg030.unit"),
            new BaanSqlQueryParameterSpec ("ToEnterpriseUnit", "string", "tgbrg030.unit")
        });

        // Matches _index1 exactly and selects only tgbrg030 columns, without the joins used by
        // ListForPlanner.
        s_bsq_Show = new BaanSqlQuerySpec ("SELECT tgbrg030.*              FROM   tgbrg030             WHERE  tgbrg030._index1 = {:ModelType, :EnterpriseStructureModel, :Version, :EnterpriseUnit}", "Show", null, Type.GetType ("EnterpriseUnits"));
        s_bsq_Show.setParameters (new BaanSqlQueryParameterSpec [] {
            new BaanSqlQueryParameterSpec ("ModelType", "ui1", "tgbrg030.motp"),
            new BaanSqlQueryParameterSpec ("EnterpriseStructureModel", "string", "tgbrg030.erfm"),
            new BaanSqlQueryParameterSpec ("Version", "string", "tgbrg030.vers"),
            new BaanSqlQueryParameterSpec ("EnterpriseUnit", "string", "tgbrg030.unit")
        });
    }
}
