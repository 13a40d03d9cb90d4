/*
 * Wraps a generic BusinessObject so that a planned order can be read and written through typed
 * getters, setters and presence checks. Each scalar member is addressed by an integer slot and a
 * short tag, and the base class stores the value. The repeated child records live in one vector of
 * PlannedOrderLine elements. The static constructor fills in every tag and index and then
 * registers them with the base class in a fixed order. That registration runs before any instance
 * is created. PlannedOrdersIterator turns each element of an untyped Iterator into a PlannedOrders
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
/// <summary>
/// AutoDual makes COM generate a dual interface from the public members of this class. Adding,
/// removing or reordering public methods changes that generated interface for COM clients.
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
public class PlannedOrders : BusinessObject
{
    // member tag names
    public static readonly string _TAG_NAME;
    /// <summary>
    /// Holds the assembly-qualified name of this class. It is the key for every registerTagName
    /// call and is also the argument of the default constructor.
    /// </summary>
    private static readonly string _TYPE_NAME;
    /// <summary>
    /// Each TAG_ string is paired with the m_ index of the same suffix in registerTagName. Each
    /// setter also passes the tag along with the value, so the two must stay in step.
    /// </summary>
    private static readonly string TAG_Planner;
	private static readonly string TAG_DestinationWarehouse;
	private static readonly string TAG_FixedFinishDate;
	private static readonly string TAG_FixedStartDate;
	private static readonly string TAG_PlanItem;
	private static readonly string TAG_OrderFinishDate;
	private static readonly string TAG_Routing;
	private static readonly string TAG_PlannedOrder;
	private static readonly string TAG_OrderStatus;
	private static readonly string TAG_PlannedByPlanner;
	private static readonly string TAG_PlannedFinishDate;
	private static readonly string TAG_PlanningMethod;
	private static readonly string TAG_Scenario;
	private static readonly string TAG_PlanLevel;
	private static readonly string TAG_PlannedRequirementDate;
	private static readonly string TAG_PlannedStartDate;
	private static readonly string TAG_TotalOrderQuantity;
	private static readonly string TAG_TransactionDate;
	private static readonly string TAG_ToolingUpdated;
	private static readonly string TAG_OrderType;
	private static readonly string TAG_PlannedOrderLine;
    // member field indexes information
    private static readonly int m_Planner;
	private static readonly int m_DestinationWarehouse;
	private static readonly int m_FixedFinishDate;
	private static readonly int m_FixedStartDate;
	private static readonly int m_PlanItem;
	private static readonly int m_OrderFinishDate;
	private static readonly int m_Routing;
	private static readonly int m_PlannedOrder;
	private static readonly int m_OrderStatus;
	private static readonly int m_PlannedByPlanner;
	private static readonly int m_PlannedFinishDate;
	private static readonly int m_PlanningMethod;
	private static readonly int m_Scenario;
	private static readonly int m_PlanLevel;
	private static readonly int m_PlannedRequirementDate;
	private static readonly int m_PlannedStartDate;
	private static readonly int m_TotalOrderQuantity;
	private static readonly int m_TransactionDate;
	private static readonly int m_ToolingUpdated;
	private static readonly int m_OrderType;
	private static readonly int m_PlannedOrderLine;
    // vector indexes information
    private static readonly int v_PlannedOrderLine;
    // vector contained types information
    private static readonly int c_PlannedOrderLine;
    /// <summary>
    /// These counts are set once in the static constructor and passed to initializeTypeInfo.
    /// s_typeElements is also passed to setDependencies.
    /// </summary>
    private static int s_memberCount;
    private static int s_vectorCount;
    private static int s_typeCount;
    private static Type[] s_typeElements;
    // default BOM C# constructor
    public PlannedOrders() : base(_TYPE_NAME)
    {
    }
    // copy BOM C# constructor
    public PlannedOrders(BusinessObject bo) : base(bo)
    {
    }
    // Planner member functions
    public String getPlanner()
    {
        // The TypeCode passed here must match the one the setter uses, so that the stored object
        // casts back to the declared return type.
        return (String)getPrimalMember(TypeCode.String, m_Planner);
    }
    public Boolean hasPlanner()
    {
        // Lets a caller tell an unset member apart from one holding a value, using only the slot
        // index.
        return hasMember(m_Planner);
    }
    public void setPlanner(String p_Planner)
    {
        // Passes the type code, the slot index, the value and the tag together, so the base class
        // can store the value under both the slot and the tag.
        setPrimalMember(TypeCode.String, m_Planner, p_Planner, TAG_Planner, true);
    }
    // DestinationWarehouse member functions
    public String getDestinationWarehouse()
    {
        return (String)getPrimalMember(TypeCode.String, m_DestinationWarehouse);
    }
    public Boolean hasDestinationWarehouse()
    {
        return hasMember(m_DestinationWarehouse);
    }
    public void setDestinationWarehouse(String p_DestinationWarehouse)
    {
        setPrimalMember(TypeCode.String, m_DestinationWarehouse, p_DestinationWarehouse, TAG_DestinationWarehouse, true);
    }
    // FixedFinishDate member functions
    public DateTime getFixedFinishDate()
    {
        // The (DateTime) cast unboxes the stored object. If the base returned null or a different
        // type, the cast would throw instead of yielding a default, so callers can check
        // hasFixedFinishDate first.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_FixedFinishDate);
    }
    public Boolean hasFixedFinishDate()
    {
        return hasMember(m_FixedFinishDate);
    }
    public void setFixedFinishDate(DateTime p_FixedFinishDate)
    {
        // A DateTime is a value type, so it is boxed when handed to setPrimalMember and unboxed
        // again by the getter's cast.
        setPrimalMember(TypeCode.DateTime, m_FixedFinishDate, p_FixedFinishDate, TAG_FixedFinishDate, true);
    }
    // FixedStartDate member functions
    public DateTime getFixedStartDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_FixedStartDate);
    }
    public Boolean hasFixedStartDate()
    {
        return hasMember(m_FixedStartDate);
    }
    public void setFixedStartDate(DateTime p_FixedStartDate)
    {
        setPrimalMember(TypeCode.DateTime, m_FixedStartDate, p_FixedStartDate, TAG_FixedStartDate, true);
    }
    // PlanItem member functions
    public String getPlanItem()
    {
        return (String)getPrimalMember(TypeCode.String, m_PlanItem);
    }
    public Boolean hasPlanItem()
    {
        return hasMember(m_PlanItem);
    }
    public void setPlanItem(String p_PlanItem)
    {
        setPrimalMember(TypeCode.String, m_PlanItem, p_PlanItem, TAG_PlanItem, true);
    }
    // OrderFinishDate member functions
    public DateTime getOrderFinishDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_OrderFinishDate);
    }
    public Boolean hasOrderFinishDate()
    {
        return hasMember(m_OrderFinishDate);
    }
    public void setOrderFinishDate(DateTime p_OrderFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_OrderFinishDate, p_OrderFinishDate, TAG_OrderFinishDate, true);
    }
    // Routing member functions
    public String getRouting()
    {
        return (String)getPrimalMember(TypeCode.String, m_Routing);
    }
    public Boolean hasRouting()
    {
        return hasMember(m_Routing);
    }
    public void setRouting(String p_Routing)
    {
        setPrimalMember(TypeCode.String, m_Routing, p_Routing, TAG_Routing, true);
    }
    // PlannedOrder member functions
    public String getPlannedOrder()
    {
        return (String)getPrimalMember(TypeCode.String, m_PlannedOrder);
    }
    public Boolean hasPlannedOrder()
    {
        return hasMember(m_PlannedOrder);
    }
    public void setPlannedOrder(String p_PlannedOrder)
    {
        setPrimalMember(TypeCode.String, m_PlannedOrder, p_PlannedOrder, TAG_PlannedOrder, true);
    }
    // OrderStatus member functions
    public Byte getOrderStatus()
    {
        // Unboxing to Byte needs the stored object to be exactly a Byte. A boxed value of any
        // other numeric type would throw InvalidCastException, which is why the setter stores
        // TypeCode.Byte.
        return (Byte)getPrimalMember(TypeCode.Byte, m_OrderStatus);
    }
    public Boolean hasOrderStatus()
    {
        return hasMember(m_OrderStatus);
    }
    public void setOrderStatus(Byte p_OrderStatus)
    {
        setPrimalMember(TypeCode.Byte, m_OrderStatus, p_OrderStatus, TAG_OrderStatus, true);
    }
    // PlannedByPlanner member functions
    public Byte getPlannedByPlanner()
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_PlannedByPlanner);
    }
    public Boolean hasPlannedByPlanner()
    {
        return hasMember(m_PlannedByPlanner);
    }
    public void setPlannedByPlanner(Byte p_PlannedByPlanner)
    {
        setPrimalMember(TypeCode.Byte, m_PlannedByPlanner, p_PlannedByPlanner, TAG_PlannedByPlanner, true);
    }
    // PlannedFinishDate member functions
    public DateTime getPlannedFinishDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedFinishDate);
    }
    public Boolean hasPlannedFinishDate()
    {
        return hasMember(m_PlannedFinishDate);
    }
    public void setPlannedFinishDate(DateTime p_PlannedFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedFinishDate, p_PlannedFinishDate, TAG_PlannedFinishDate, true);
    }
    // PlanningMethod member functions
    public Byte getPlanningMethod()
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_PlanningMethod);
    }
    public Boolean hasPlanningMethod()
    {
        return hasMember(m_PlanningMethod);
    }
    public void setPlanningMethod(Byte p_PlanningMethod)
    {
        setPrimalMember(TypeCode.Byte, m_PlanningMethod, p_PlanningMethod, TAG_PlanningMethod, true);
    }
    // Scenario member functions
    public String getScenario()
    {
        return (String)getPrimalMember(TypeCode.String, m_Scenario);
    }
    public Boolean hasScenario()
    {
        return hasMember(m_Scenario);
    }
    public void setScenario(String p_Scenario)
    {
        setPrimalMember(TypeCode.String, m_Scenario, p_Scenario, TAG_Scenario, true);
    }
    // PlanLevel member functions
    public Byte getPlanLevel()
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_PlanLevel);
    }
    public Boolean hasPlanLevel()
    {
        return hasMember(m_PlanLevel);
    }
    public void setPlanLevel(Byte p_PlanLevel)
    {
        setPrimalMember(TypeCode.Byte, m_PlanLevel, p_PlanLevel, TAG_PlanLevel, true);
    }
    // PlannedRequirementDate member functions
    public DateTime getPlannedRequirementDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedRequirementDate);
    }
    public Boolean hasPlannedRequirementDate()
    {
        return hasMember(m_PlannedRequirementDate);
    }
    public void setPlannedRequirementDate(DateTime p_PlannedRequirementDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedRequirementDate, p_PlannedRequirementDate, TAG_PlannedRequirementDate, true);
    }
    // PlannedStartDate member functions
    public DateTime getPlannedStartDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedStartDate);
    }
    public Boolean hasPlannedStartDate()
    {
        return hasMember(m_PlannedStartDate);
    }
    public void setPlannedStartDate(DateTime p_PlannedStartDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedStartDate, p_PlannedStartDate, TAG_PlannedStartDate, true);
    }
    // TotalOrderQuantity member functions
    public Double getTotalOrderQuantity()
    {
        // Same unboxing rule as the other value-type getters: the stored object must be a boxed
        // Double for this cast to succeed.
        return (Double)getPrimalMember(TypeCode.Double, m_TotalOrderQuantity);
    }
    public Boolean hasTotalOrderQuantity()
    {
        return hasMember(m_TotalOrderQuantity);
    }
    public void setTotalOrderQuantity(Double p_TotalOrderQuantity)
    {
        setPrimalMember(TypeCode.Double, m_TotalOrderQuantity, p_TotalOrderQuantity, TAG_TotalOrderQuantity, true);
    }
    // TransactionDate member functions
    public DateTime getTransactionDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_TransactionDate);
    }
    public Boolean hasTransactionDate()
    {
        return hasMember(m_TransactionDate);
    }
    public void setTransactionDate(DateTime p_TransactionDate)
    {
        setPrimalMember(TypeCode.DateTime, m_TransactionDate, p_TransactionDate, TAG_TransactionDate, true);
    }
    // ToolingUpdated member functions
    public Byte getToolingUpdated()
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_ToolingUpdated);
    }
    public Boolean hasToolingUpdated()
    {
        return hasMember(m_ToolingUpdated);
    }
    public void setToolingUpdated(Byte p_ToolingUpdated)
    {
        setPrimalMember(TypeCode.Byte, m_ToolingUpdated, p_ToolingUpdated, TAG_ToolingUpdated, true);
    }
    // OrderType member functions
    public Byte getOrderType()
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_OrderType);
    }
    public Boolean hasOrderType()
    {
        return hasMember(m_OrderType);
    }
    public void setOrderType(Byte p_OrderType)
    {
        setPrimalMember(TypeCode.Byte, m_OrderType, p_OrderType, TAG_OrderType, true);
    }
    // PlannedOrderLine vector functions
    public Int32 sizePlannedOrderLine()
    {
        // The vector methods address the list by v_PlannedOrderLine. The methods that change it
        // also pass m_PlannedOrderLine, the member slot the list is registered under.
        return sizeVectorElements(v_PlannedOrderLine);
    }
    public PlannedOrderLine getPlannedOrderLineAt(Int32 index)
    {
        // Builds a new PlannedOrderLine wrapper around the element on every call, so two calls
        // with the same index return distinct wrapper objects.
        return new PlannedOrderLine(getMemberBusinessElementAtReference(v_PlannedOrderLine, index));
    }
    public void addPlannedOrderLine(PlannedOrderLine p_PlannedOrderLine)
    {
        // Appends by passing both the member slot (20) and the vector index (0). Both must match
        // the pair given to registerTagName for the line tag.
        addMemberBusinessElementReference(m_PlannedOrderLine, p_PlannedOrderLine, v_PlannedOrderLine);

    }
    public void setPlannedOrderLineAt(PlannedOrderLine p_PlannedOrderLine, Int32 index)
    {
        // Replaces the element at index rather than shifting the rest, unlike
        // insertPlannedOrderLineAt below.
        setMemberBusinessElementAtReference(m_PlannedOrderLine, p_PlannedOrderLine, v_PlannedOrderLine, index);

    }
    public void insertPlannedOrderLineAt(PlannedOrderLine p_PlannedOrderLine, Int32 index)
    {
        insertMemberBusinessElementAtReference(m_PlannedOrderLine, p_PlannedOrderLine, v_PlannedOrderLine, index);
    }
    public void removeAllPlannedOrderLine()
    {
        // Clears the whole line list through the same member-slot and vector-index pair.
        removeAllMemberBusinessElement(m_PlannedOrderLine, v_PlannedOrderLine);
    }
    public void removePlannedOrderLineAt(Int32 index)
    {
        // The literal name of the vector field is passed along with the numeric indexes.
        removeMemberBusinessElementAt(m_PlannedOrderLine, v_PlannedOrderLine, index, "v_PlannedOrderLine");
    }
    public Boolean removePlannedOrderLine(PlannedOrderLine p_PlannedOrderLine)
    {
        // Returns the base method's Boolean result unchanged.
        return removeMemberBusinessElement(m_PlannedOrderLine, p_PlannedOrderLine, v_PlannedOrderLine, "v_PlannedOrderLine");
    }
    /// <summary>
    /// Runs once, before the first instance or static member is used. The order matters: tags,
    /// indexes and counts are assigned first, then the contained type is resolved. After that come
    /// setNames, setDependencies and initializeTypeInfo, and last the per-member registerTagName
    /// calls, which all use _TYPE_NAME.
    /// </summary>
    static PlannedOrders()
    {
        // member tag names
        _TAG_NAME = "cprrp100";
        // Type.GetType with a simple name searches the calling assembly and the core library. It
        // finds this class because the class sits in the global namespace. If the class is moved
        // into a namespace, the call returns null, the property access throws, and the type fails
        // to initialize.
        _TYPE_NAME = System.Type.GetType("PlannedOrders").AssemblyQualifiedName;
        // Each tag is registered below against the slot index with the same suffix.
        TAG_Planner = "cplb";
        TAG_DestinationWarehouse = "dwar";
        TAG_FixedFinishDate = "ffdt";
        TAG_FixedStartDate = "fsdt";
        TAG_PlanItem = "item";
        TAG_OrderFinishDate = "ofdt";
        TAG_Routing = "opro";
        TAG_PlannedOrder = "orno";
        TAG_OrderStatus = "osta";
        TAG_PlannedByPlanner = "pbpl";
        TAG_PlannedFinishDate = "pfdt";
        TAG_PlanningMethod = "plmt";
        TAG_Scenario = "plnc";
        TAG_PlanLevel = "plvl";
        TAG_PlannedRequirementDate = "prdt";
        TAG_PlannedStartDate = "psdt";
        TAG_TotalOrderQuantity = "quan";
        TAG_TransactionDate = "trdt";
        TAG_ToolingUpdated = "trpu";
        TAG_OrderType = "type";
        TAG_PlannedOrderLine = "cprrp110";
        // member field indexes information
        m_Planner = 0;
		// The indexes are consecutive from 0 in declaration order. The line vector's member slot
		// (20) is last, so the count of 21 covers all of them.
		m_DestinationWarehouse = 1;
		m_FixedFinishDate = 2;
		m_FixedStartDate = 3;
		m_PlanItem = 4;
		m_OrderFinishDate = 5;
		m_Routing = 6;
		m_PlannedOrder = 7;
		m_OrderStatus = 8;
		m_PlannedByPlanner = 9;
		m_PlannedFinishDate = 10;
		m_PlanningMethod = 11;
		m_Scenario = 12;
		m_PlanLevel = 13;
		m_PlannedRequirementDate = 14;
		m_PlannedStartDate = 15;
		m_TotalOrderQuantity = 16;
		m_TransactionDate = 17;
		m_ToolingUpdated = 18;
		m_OrderType = 19;
		m_PlannedOrderLine = 20;
        // vector field index information
        v_PlannedOrderLine = 0;
        // vector contained type index information
        c_PlannedOrderLine = 0;
        // member and class data information
        s_memberCount = 21;
        // One vector and one contained type. s_typeCount also sets the length of s_typeElements on
        // the next line.
        s_vectorCount = 1;
        s_typeCount = 1;
        // The array length comes from s_typeCount, so slot 0 exists only while that count is at
        // least 1.
        s_typeElements = new Type[s_typeCount];
        // Stored at index 0, matching c_PlannedOrderLine. The vector registration at the end
        // depends on this position.
        s_typeElements[0] = PlannedOrderLine.initializeClass();
        // register names for all data members
        setNames(System.Type.GetType(_TYPE_NAME), _TAG_NAME, "PlannedOrders");
        // register vector type information if any
        setDependencies(System.Type.GetType(_TYPE_NAME), s_typeElements);
        // initialize internal structures
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);
        // register tag/names for each data member
        registerTagName(_TYPE_NAME, TAG_Planner, m_Planner, -1, -1);
        // Scalar members pass -1 for both the vector index and the contained-type index, which
        // marks them as not being vectors.
        registerTagName(_TYPE_NAME, TAG_DestinationWarehouse, m_DestinationWarehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_FixedFinishDate, m_FixedFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_FixedStartDate, m_FixedStartDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlanItem, m_PlanItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OrderFinishDate, m_OrderFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Routing, m_Routing, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedOrder, m_PlannedOrder, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OrderStatus, m_OrderStatus, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedByPlanner, m_PlannedByPlanner, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedFinishDate, m_PlannedFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlanningMethod, m_PlanningMethod, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Scenario, m_Scenario, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlanLevel, m_PlanLevel, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedRequirementDate, m_PlannedRequirementDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedStartDate, m_PlannedStartDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TotalOrderQuantity, m_TotalOrderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TransactionDate, m_TransactionDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ToolingUpdated, m_ToolingUpdated, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OrderType, m_OrderType, -1, -1);
        // Only the line member passes real vector and type indexes (0 and 0). This is what links
        // the tag to the list used by the vector methods and to the type stored in s_typeElements.
        registerTagName(_TYPE_NAME, TAG_PlannedOrderLine, m_PlannedOrderLine, v_PlannedOrderLine, c_PlannedOrderLine);
    }
    // required initializer for C# class
    public static Type initializeClass()
    {
        // this will call the static constructor of this class
        return System.Type.GetType(_TYPE_NAME);
    }
}
/// <summary>
/// Typed view over an untyped Iterator: each element it yields is wrapped in a PlannedOrders
/// through the copy constructor.
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
public class PlannedOrdersIterator
{
    /// <summary>
    /// Stored exactly as given, without a null check. Every method below dereferences it.
    /// </summary>
    private Iterator m_impl;
    public PlannedOrdersIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public Boolean hasMoreElements()
    {
        // Forwards straight to the wrapped iterator, so the end-of-sequence rule is whatever that
        // iterator implements.
        return m_impl.hasMoreElements();
    }
    public PlannedOrders nextElement()
    {
        // Wraps the next raw element in a new PlannedOrders on every call. The wrapper object is
        // fresh each time, even if the wrapped element is the same.
        return new PlannedOrders(m_impl.nextElement());
    }
	public void setFetchSize(Int32 iSize)
	{
		// Passes the size through unchanged; no range check is done here.
		m_impl.setFetchSize(iSize);
	}
}
