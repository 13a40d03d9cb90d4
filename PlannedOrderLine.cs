/*
 * Wraps a generic BusinessObject record as a typed planned order line by mapping each named
 * property onto a numbered member slot that the base class stores and tags with a short element
 * name. The static constructor runs once, before any instance exists. It registers the type, its
 * one dependent type, and every tag-to-slot pair. The accessors then read and write those slots by
 * index through the base class's primal-member and business-element calls. Twenty-seven scalar
 * properties each get a get, has and set trio. One repeating child, PlannedCapacityUse, is kept as
 * a vector with size, indexed get, add, set, insert and remove calls.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual has COM generate a dual interface from the public members, so early-bound COM clients
/// depend on the order and signatures of the methods below.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class PlannedOrderLine : BusinessObject
{
    /// <summary>
    /// This is the element name for this type, handed to setNames and initializeTypeInfo in the
    /// static constructor. It is public so an enclosing type can register it as a child tag, in the
    /// same way this class reads PlannedCapacityUse._TAG_NAME.
    /// </summary>
    public static string _TAG_NAME = "cprrp110";
    /// <summary>
    /// Type.GetType with a plain, non-qualified name searches only the calling assembly and the
    /// core library. It finds this class because the class is declared with no namespace. If the
    /// lookup ever returned null, reading AssemblyQualifiedName would throw inside the type
    /// initializer, and every later use of the class would fail with TypeInitializationException.
    /// </summary>
    private static string _TYPE_NAME = Type.GetType("PlannedOrderLine").AssemblyQualifiedName;
    /// <summary>
    /// Each TAG_ string is paired with the m_ slot of the same suffix, but that pairing exists only
    /// in the registerTagName calls in the static constructor. Editing a tag here therefore changes
    /// the name under which that slot's value is tagged.
    /// </summary>
    private static string TAG_Carrier = "carr";
    private static string TAG_OrderLineType = "koor";
    private static string TAG_LinesPlanItem = "litm";
    private static string TAG_OrderLineFinishDate = "olfd";
    private static string TAG_OrderLineStartDate = "olsd";
    private static string TAG_ReferenceDate = "rfdt";
    private static string TAG_ItemRouting = "opro";
    private static string TAG_OrderQuantity = "oqan";
    private static string TAG_PlannedOrder = "orno";
    private static string TAG_PeggedOrderType = "peko";
    private static string TAG_PeggedOperation = "peop";
    private static string TAG_PeggedOrderNumber = "peor";
    private static string TAG_PeggedPositionNumber = "pepo";
    private static string TAG_PeggedSequenceNumber = "pese";
    private static string TAG_PeggedSite = "pesi";
    private static string TAG_Scenario = "plnc";
    private static string TAG_PlanLevel = "plvl";
    private static string TAG_PositionNumber = "pono";
    private static string TAG_Revision = "revn";
    private static string TAG_ScheduleCode = "schn";
    private static string TAG_SchedulePosition = "spon";
    private static string TAG_Supplier = "suno";
    private static string TAG_SupplyingItem = "supl";
    private static string TAG_SupplierShipFrom = "sush";
    private static string TAG_SupplyingSite = "susi";
    private static string TAG_SupplyingWarehouse = "suwa";
    private static string TAG_PlannedByPlanner = "pbpl";
    /// <summary>
    /// The child's tag is read from PlannedCapacityUse rather than repeated, so both classes always
    /// register the same element name for that child.
    /// </summary>
    private static string TAG_PlannedCapacityUse = PlannedCapacityUse._TAG_NAME;

    /// <summary>
    /// Slot indices run consecutively from 0 to 27, one per member, and the total must equal
    /// s_memberCount (28). A new member needs the next free index, a matching count, and its own
    /// registerTagName call.
    /// </summary>
    private static int m_Carrier = 0;
    private static int m_OrderLineType = 1;
    private static int m_LinesPlanItem = 2;
    private static int m_OrderLineFinishDate = 3;
    private static int m_OrderLineStartDate = 4;
    private static int m_ReferenceDate = 5;
    private static int m_ItemRouting = 6;
    private static int m_OrderQuantity = 7;
    private static int m_PlannedOrder = 8;
    private static int m_PeggedOrderType = 9;
    private static int m_PeggedOperation = 10;
    private static int m_PeggedOrderNumber = 11;
    private static int m_PeggedPositionNumber = 12;
    private static int m_PeggedSequenceNumber = 13;
    private static int m_PeggedSite = 14;
    private static int m_Scenario = 15;
    private static int m_PlanLevel = 16;
    private static int m_PositionNumber = 17;
    private static int m_Revision = 18;
    private static int m_ScheduleCode = 19;
    private static int m_SchedulePosition = 20;
    private static int m_Supplier = 21;
    private static int m_SupplyingItem = 22;
    private static int m_SupplierShipFrom = 23;
    private static int m_SupplyingSite = 24;
    private static int m_SupplyingWarehouse = 25;
    private static int m_PlannedByPlanner = 26;
    private static int m_PlannedCapacityUse = 27;

    /// <summary>
    /// This is the collection's position among this type's vectors. It is 0 because
    /// PlannedCapacityUse is the only vector, matching s_vectorCount of 1.
    /// </summary>
    private static int v_PlannedCapacityUse = 0;

    /// <summary>
    /// This value is passed only in the collection's registerTagName call, in the last argument
    /// position, where scalar members pass -1.
    /// </summary>
    private static int c_PlannedCapacityUse = 0;

    /// <summary>
    /// 27 scalar slots plus the one collection slot gives 28, which must match the m_ indices 0 to
    /// 27.
    /// </summary>
    private static int s_memberCount = 28;
    private static int s_vectorCount = 1;

    /// <summary>
    /// s_typeCount must stay declared above s_typeElements. Static field initializers run in text
    /// order, so if the two lines were swapped, the array would be built while s_typeCount was
    /// still 0, and s_typeElements[0] in the static constructor would throw
    /// IndexOutOfRangeException.
    /// </summary>
    private static int s_typeCount = 1;
    private static Type[] s_typeElements = new Type[s_typeCount];

    /// <summary>
    /// Because the class has an explicit static constructor, calling this static method first runs
    /// that constructor. A caller therefore gets the Type back only after all tag registration for
    /// this class has completed. This class calls PlannedCapacityUse.initializeClass in the same
    /// way to obtain its child type.
    /// </summary>
    public static Type initializeClass()
    {
        return Type.GetType(_TYPE_NAME);
    }

    /// <summary>
    /// The steps run in a fixed order: fetch the dependent type, set the names, declare the
    /// dependencies, size the type info, then register each tag. The dependency array is filled
    /// before it is handed to setDependencies and initializeTypeInfo, so an element left unfilled
    /// there would still be null. The runtime executes this body once, before the first instance is
    /// built or any other static member is touched.
    /// </summary>
    static PlannedOrderLine()
    {
        s_typeElements[0] = PlannedCapacityUse.initializeClass();
 
        // Both the tag name and the class name are registered against the same resolved Type, in
        // that order inside the array.
        BusinessObject.setNames(Type.GetType(_TYPE_NAME), new String[]{_TAG_NAME, "PlannedOrderLine"});
        BusinessObject.setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Member and vector counts go in here, so the base class's sizing for this type is fixed
        // by s_memberCount (28) and s_vectorCount (1) before any slot is registered.
        BusinessObject.initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements);

        // Scalar members pass -1 in the last two positions. Only the collection registration at
        // the end supplies real values there.
        BusinessObject.registerTagName(_TYPE_NAME, TAG_Carrier, m_Carrier, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_OrderLineType, m_OrderLineType, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_LinesPlanItem, m_LinesPlanItem, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_OrderLineFinishDate, m_OrderLineFinishDate, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_OrderLineStartDate, m_OrderLineStartDate, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_ReferenceDate, m_ReferenceDate, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_ItemRouting, m_ItemRouting, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_OrderQuantity, m_OrderQuantity, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PlannedOrder, m_PlannedOrder, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedOrderType, m_PeggedOrderType, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedOperation, m_PeggedOperation, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedOrderNumber, m_PeggedOrderNumber, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedPositionNumber, m_PeggedPositionNumber, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedSequenceNumber, m_PeggedSequenceNumber, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PeggedSite, m_PeggedSite, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_Scenario, m_Scenario, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PlanLevel, m_PlanLevel, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PositionNumber, m_PositionNumber, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_Revision, m_Revision, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_ScheduleCode, m_ScheduleCode, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_SchedulePosition, m_SchedulePosition, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_Supplier, m_Supplier, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_SupplyingItem, m_SupplyingItem, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_SupplierShipFrom, m_SupplierShipFrom, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_SupplyingSite, m_SupplyingSite, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_SupplyingWarehouse, m_SupplyingWarehouse, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PlannedByPlanner, m_PlannedByPlanner, -1, -1);
        // The collection's registration reuses slot 27 together with vector 0 and
        // c_PlannedCapacityUse. The add, set, insert and remove methods below pass the same m_ and
        // v_ pair.
        BusinessObject.registerTagName(_TYPE_NAME, TAG_PlannedCapacityUse, m_PlannedCapacityUse, v_PlannedCapacityUse, c_PlannedCapacityUse);
    }

    /// <summary>
    /// Creates an empty object of this type by passing the assembly-qualified name. The static
    /// constructor has already run by then, so the type's tags and counts are registered.
    /// </summary>
    public PlannedOrderLine() : base(_TYPE_NAME)
    {
    }

    /// <summary>
    /// Wraps an existing BusinessObject as a PlannedOrderLine. getPlannedCapacityUseAt follows the
    /// same pattern, wrapping each child element in a new PlannedCapacityUse.
    /// </summary>
    public PlannedOrderLine(BusinessObject bo) : base(bo)
    {
    }

    /// <summary>
    /// String getters cast the stored object with a reference cast. A null result passes through as
    /// null rather than throwing.
    /// </summary>
    public String getCarrier()
    {
        return (String)getPrimalMember(TypeCode.String, m_Carrier, null);
    }

    /// <summary>
    /// The has methods check the slot by index only. They let a caller test presence before calling
    /// a getter whose cast to a value type could fail.
    /// </summary>
    public bool hasCarrier()
    {
        return hasMember(m_Carrier);
    }

    /// <summary>
    /// Every setter passes the same TypeCode that its getter requests, together with the slot index
    /// and the tag. Changing a property's type means changing the TypeCode, parameter type and cast
    /// together.
    /// </summary>
    public void setCarrier(String p_Carrier)
    {
        setPrimalMember(TypeCode.String, m_Carrier, p_Carrier, TAG_Carrier);
    }
    /// <summary>
    /// Casting object to byte is an unboxing. It succeeds only if the stored object is a boxed
    /// byte; a null would throw NullReferenceException, and any other boxed type would throw
    /// InvalidCastException.
    /// </summary>
    public byte getOrderLineType()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_OrderLineType, null);
    }

    public bool hasOrderLineType()
    {
        return hasMember(m_OrderLineType);
    }

    public void setOrderLineType(byte p_OrderLineType)
    {
        setPrimalMember(TypeCode.Byte, m_OrderLineType, p_OrderLineType, TAG_OrderLineType);
    }
    public String getLinesPlanItem()
    {
        return (String)getPrimalMember(TypeCode.String, m_LinesPlanItem, null);
    }

    public bool hasLinesPlanItem()
    {
        return hasMember(m_LinesPlanItem);
    }

    public void setLinesPlanItem(String p_LinesPlanItem)
    {
        setPrimalMember(TypeCode.String, m_LinesPlanItem, p_LinesPlanItem, TAG_LinesPlanItem);
    }
    /// <summary>
    /// DateTime is a value type, so this getter has the same unboxing rule as the byte getters.
    /// hasOrderLineFinishDate can be checked first.
    /// </summary>
    public DateTime getOrderLineFinishDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_OrderLineFinishDate, null);
    }

    public bool hasOrderLineFinishDate()
    {
        return hasMember(m_OrderLineFinishDate);
    }

    public void setOrderLineFinishDate(DateTime p_OrderLineFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_OrderLineFinishDate, p_OrderLineFinishDate, TAG_OrderLineFinishDate);
    }
    public DateTime getOrderLineStartDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_OrderLineStartDate, null);
    }

    public bool hasOrderLineStartDate()
    {
        return hasMember(m_OrderLineStartDate);
    }

    public void setOrderLineStartDate(DateTime p_OrderLineStartDate)
    {
        setPrimalMember(TypeCode.DateTime, m_OrderLineStartDate, p_OrderLineStartDate, TAG_OrderLineStartDate);
    }
    /// <summary>
    /// The reference date uses the same DateTime pattern and registered type code as the start and
    /// finish dates.
    /// </summary>
    public DateTime getReferenceDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ReferenceDate, null);
    }

    public bool hasReferenceDate()
    {
        return hasMember(m_ReferenceDate);
    }

    public void setReferenceDate(DateTime p_ReferenceDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ReferenceDate, p_ReferenceDate, TAG_ReferenceDate);
    }
    public String getItemRouting()
    {
        return (String)getPrimalMember(TypeCode.String, m_ItemRouting, null);
    }

    public bool hasItemRouting()
    {
        return hasMember(m_ItemRouting);
    }

    public void setItemRouting(String p_ItemRouting)
    {
        setPrimalMember(TypeCode.String, m_ItemRouting, p_ItemRouting, TAG_ItemRouting);
    }
    /// <summary>
    /// The unbox succeeds only if the stored object is a boxed double. A boxed int or float would
    /// throw InvalidCastException rather than convert, for example an int 5 would not be read back
    /// as 5.0.
    /// </summary>
    public double getOrderQuantity()
    {
        return (double)getPrimalMember(TypeCode.Double, m_OrderQuantity, null);
    }

    public bool hasOrderQuantity()
    {
        return hasMember(m_OrderQuantity);
    }

    public void setOrderQuantity(double p_OrderQuantity)
    {
        setPrimalMember(TypeCode.Double, m_OrderQuantity, p_OrderQuantity, TAG_OrderQuantity);
    }
    public String getPlannedOrder()
    {
        return (String)getPrimalMember(TypeCode.String, m_PlannedOrder, null);
    }

    public bool hasPlannedOrder()
    {
        return hasMember(m_PlannedOrder);
    }

    public void setPlannedOrder(String p_PlannedOrder)
    {
        setPrimalMember(TypeCode.String, m_PlannedOrder, p_PlannedOrder, TAG_PlannedOrder);
    }
    public byte getPeggedOrderType()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_PeggedOrderType, null);
    }

    public bool hasPeggedOrderType()
    {
        return hasMember(m_PeggedOrderType);
    }

    public void setPeggedOrderType(byte p_PeggedOrderType)
    {
        setPrimalMember(TypeCode.Byte, m_PeggedOrderType, p_PeggedOrderType, TAG_PeggedOrderType);
    }
    /// <summary>
    /// Int16 here pairs with the short cast. The pegged position, sequence number and site, as well
    /// as the position number, revision, schedule position and supplying site, follow the same
    /// rule.
    /// </summary>
    public short getPeggedOperation()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_PeggedOperation, null);
    }

    public bool hasPeggedOperation()
    {
        return hasMember(m_PeggedOperation);
    }

    public void setPeggedOperation(short p_PeggedOperation)
    {
        setPrimalMember(TypeCode.Int16, m_PeggedOperation, p_PeggedOperation, TAG_PeggedOperation);
    }
    public String getPeggedOrderNumber()
    {
        return (String)getPrimalMember(TypeCode.String, m_PeggedOrderNumber, null);
    }

    public bool hasPeggedOrderNumber()
    {
        return hasMember(m_PeggedOrderNumber);
    }

    public void setPeggedOrderNumber(String p_PeggedOrderNumber)
    {
        setPrimalMember(TypeCode.String, m_PeggedOrderNumber, p_PeggedOrderNumber, TAG_PeggedOrderNumber);
    }
    public short getPeggedPositionNumber()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_PeggedPositionNumber, null);
    }

    public bool hasPeggedPositionNumber()
    {
        return hasMember(m_PeggedPositionNumber);
    }

    public void setPeggedPositionNumber(short p_PeggedPositionNumber)
    {
        setPrimalMember(TypeCode.Int16, m_PeggedPositionNumber, p_PeggedPositionNumber, TAG_PeggedPositionNumber);
    }
    public short getPeggedSequenceNumber()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_PeggedSequenceNumber, null);
    }

    public bool hasPeggedSequenceNumber()
    {
        return hasMember(m_PeggedSequenceNumber);
    }

    public void setPeggedSequenceNumber(short p_PeggedSequenceNumber)
    {
        setPrimalMember(TypeCode.Int16, m_PeggedSequenceNumber, p_PeggedSequenceNumber, TAG_PeggedSequenceNumber);
    }
    /// <summary>
    /// The pegged site is stored as Int16, while the pegged order number is stored as a string.
    /// Each getter's cast must match its own setter, not its neighbours.
    /// </summary>
    public short getPeggedSite()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_PeggedSite, null);
    }

    public bool hasPeggedSite()
    {
        return hasMember(m_PeggedSite);
    }

    public void setPeggedSite(short p_PeggedSite)
    {
        setPrimalMember(TypeCode.Int16, m_PeggedSite, p_PeggedSite, TAG_PeggedSite);
    }
    public String getScenario()
    {
        return (String)getPrimalMember(TypeCode.String, m_Scenario, null);
    }

    public bool hasScenario()
    {
        return hasMember(m_Scenario);
    }

    public void setScenario(String p_Scenario)
    {
        setPrimalMember(TypeCode.String, m_Scenario, p_Scenario, TAG_Scenario);
    }
    public byte getPlanLevel()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_PlanLevel, null);
    }

    public bool hasPlanLevel()
    {
        return hasMember(m_PlanLevel);
    }

    public void setPlanLevel(byte p_PlanLevel)
    {
        setPrimalMember(TypeCode.Byte, m_PlanLevel, p_PlanLevel, TAG_PlanLevel);
    }
    public short getPositionNumber()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_PositionNumber, null);
    }

    public bool hasPositionNumber()
    {
        return hasMember(m_PositionNumber);
    }

    public void setPositionNumber(short p_PositionNumber)
    {
        setPrimalMember(TypeCode.Int16, m_PositionNumber, p_PositionNumber, TAG_PositionNumber);
    }
    public short getRevision()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_Revision, null);
    }

    public bool hasRevision()
    {
        return hasMember(m_Revision);
    }

    public void setRevision(short p_Revision)
    {
        setPrimalMember(TypeCode.Int16, m_Revision, p_Revision, TAG_Revision);
    }
    /// <summary>
    /// The schedule code is a string slot (19), and the schedule position beside it is an Int16
    /// slot (20), so the two take different casts.
    /// </summary>
    public String getScheduleCode()
    {
        return (String)getPrimalMember(TypeCode.String, m_ScheduleCode, null);
    }

    public bool hasScheduleCode()
    {
        return hasMember(m_ScheduleCode);
    }

    public void setScheduleCode(String p_ScheduleCode)
    {
        setPrimalMember(TypeCode.String, m_ScheduleCode, p_ScheduleCode, TAG_ScheduleCode);
    }
    public short getSchedulePosition()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_SchedulePosition, null);
    }

    public bool hasSchedulePosition()
    {
        return hasMember(m_SchedulePosition);
    }

    public void setSchedulePosition(short p_SchedulePosition)
    {
        setPrimalMember(TypeCode.Int16, m_SchedulePosition, p_SchedulePosition, TAG_SchedulePosition);
    }
    public String getSupplier()
    {
        return (String)getPrimalMember(TypeCode.String, m_Supplier, null);
    }

    public bool hasSupplier()
    {
        return hasMember(m_Supplier);
    }

    public void setSupplier(String p_Supplier)
    {
        setPrimalMember(TypeCode.String, m_Supplier, p_Supplier, TAG_Supplier);
    }
    public String getSupplyingItem()
    {
        return (String)getPrimalMember(TypeCode.String, m_SupplyingItem, null);
    }

    public bool hasSupplyingItem()
    {
        return hasMember(m_SupplyingItem);
    }

    public void setSupplyingItem(String p_SupplyingItem)
    {
        setPrimalMember(TypeCode.String, m_SupplyingItem, p_SupplyingItem, TAG_SupplyingItem);
    }
    public String getSupplierShipFrom()
    {
        return (String)getPrimalMember(TypeCode.String, m_SupplierShipFrom, null);
    }

    public bool hasSupplierShipFrom()
    {
        return hasMember(m_SupplierShipFrom);
    }

    public void setSupplierShipFrom(String p_SupplierShipFrom)
    {
        setPrimalMember(TypeCode.String, m_SupplierShipFrom, p_SupplierShipFrom, TAG_SupplierShipFrom);
    }
    /// <summary>
    /// The supplying site is Int16, while the supplying warehouse that follows is a string, even
    /// though both are registered the same way.
    /// </summary>
    public short getSupplyingSite()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_SupplyingSite, null);
    }

    public bool hasSupplyingSite()
    {
        return hasMember(m_SupplyingSite);
    }

    public void setSupplyingSite(short p_SupplyingSite)
    {
        setPrimalMember(TypeCode.Int16, m_SupplyingSite, p_SupplyingSite, TAG_SupplyingSite);
    }
    public String getSupplyingWarehouse()
    {
        return (String)getPrimalMember(TypeCode.String, m_SupplyingWarehouse, null);
    }

    public bool hasSupplyingWarehouse()
    {
        return hasMember(m_SupplyingWarehouse);
    }

    public void setSupplyingWarehouse(String p_SupplyingWarehouse)
    {
        setPrimalMember(TypeCode.String, m_SupplyingWarehouse, p_SupplyingWarehouse, TAG_SupplyingWarehouse);
    }
    /// <summary>
    /// This is the last scalar slot (26). Its byte cast follows the same unboxing rule as the other
    /// byte getters.
    /// </summary>
    public byte getPlannedByPlanner()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_PlannedByPlanner, null);
    }

    public bool hasPlannedByPlanner()
    {
        return hasMember(m_PlannedByPlanner);
    }

    public void setPlannedByPlanner(byte p_PlannedByPlanner)
    {
        setPrimalMember(TypeCode.Byte, m_PlannedByPlanner, p_PlannedByPlanner, TAG_PlannedByPlanner);
    }

    /// <summary>
    /// The count is read by vector index alone. The mutating methods below pass both member slot 27
    /// and vector 0.
    /// </summary>
    public int sizePlannedCapacityUse()
    {
        return sizeVectorElements(v_PlannedCapacityUse);
    }

    /// <summary>
    /// Each call builds a new PlannedCapacityUse wrapper, so two calls for the same index return
    /// distinct wrapper objects. Reference equality between them is therefore false, even though
    /// both wrap what the base returns for that index.
    /// </summary>
    public PlannedCapacityUse getPlannedCapacityUseAt(int index)
    {
        return new PlannedCapacityUse(getMemberBusinessElementAtReference(v_PlannedCapacityUse, index));
    }

    /// <summary>
    /// This passes the member slot, the element and the vector index, the same slot and vector pair
    /// registered for this tag in the static constructor.
    /// </summary>
    public void addPlannedCapacityUse(PlannedCapacityUse p_PlannedCapacityUse)
    {
        addMemberBusinessElementReference(m_PlannedCapacityUse, p_PlannedCapacityUse, v_PlannedCapacityUse);
    }

    /// <summary>
    /// The element comes first and the index second here and in insertPlannedCapacityUseAt, while
    /// removePlannedCapacityUseAt takes the index alone.
    /// </summary>
    public void setPlannedCapacityUseAt(PlannedCapacityUse p_PlannedCapacityUse, int index)
    {
        setMemberBusinessElementAtReference(m_PlannedCapacityUse, p_PlannedCapacityUse, v_PlannedCapacityUse, index);
    }

    public void insertPlannedCapacityUseAt(PlannedCapacityUse p_PlannedCapacityUse, int index)
    {
        insertMemberBusinessElementAtReference(m_PlannedCapacityUse, p_PlannedCapacityUse, v_PlannedCapacityUse, index);
    }

    /// <summary>
    /// This clears the collection through the same slot and vector pair used by add and insert.
    /// sizePlannedCapacityUse reads the count back by vector index.
    /// </summary>
    public void removeAllPlannedCapacityUse()
    {
        removeAllMemberBusinessElement(m_PlannedCapacityUse, v_PlannedCapacityUse);
    }

    /// <summary>
    /// After the index, the vector field's name is passed as a text literal, and
    /// removePlannedCapacityUse passes the same literal.
    /// </summary>
    public void removePlannedCapacityUseAt(int index)
    {
        removeMemberBusinessElementAt(m_PlannedCapacityUse, v_PlannedCapacityUse, index, "v_PlannedCapacityUse");
    }

    /// <summary>
    /// Unlike the void removePlannedCapacityUseAt, this returns the base class's bool result for
    /// the element it is given.
    /// </summary>
    public bool removePlannedCapacityUse(PlannedCapacityUse p_PlannedCapacityUse)
    {
        return removeMemberBusinessElement(m_PlannedCapacityUse, p_PlannedCapacityUse, v_PlannedCapacityUse, "v_PlannedCapacityUse");
    }
}
