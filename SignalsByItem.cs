/*
 * Defines a COM-visible record with seventeen primitive fields stored in the BusinessObject base,
 * plus an iterator that wraps each fetched element in this record type. Each field has an integer
 * slot index and a short tag. Every getter, has-check and setter passes that slot to the base, and
 * setters also pass the tag. The static constructor registers the names, an empty dependency list,
 * the member count and every tag-to-slot pairing, and C# runs it before the first instance is
 * created or static member is used.
 */
using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM expose a generated dual interface listing the public members of the class, so
/// both early-bound and late-bound COM clients can call the accessors.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SignalsByItem : BusinessObject
{
    /// <summary>
    /// Used twice in the static constructor: as the first entry given to setNames and as the tag
    /// given to initializeTypeInfo.
    /// </summary>
    public static string _TAG_NAME = "cprao020";
    /// <summary>
    /// The assembly-qualified name is the key shared by the default constructor,
    /// initializeTypeInfo, every registerTagName call and the Type.GetType lookup in
    /// initializeClass.
    /// </summary>
    private static readonly string _TYPE_NAME = typeof(SignalsByItem).AssemblyQualifiedName;

    /// <summary>
    /// External field tags, each paired with one slot index in the static constructor; all
    /// seventeen are distinct.
    /// </summary>
    private static readonly string TAG_Accepted = "acce";
    private static readonly string TAG_Message = "mess";
    private static readonly string TAG_PlannedOrder = "orno";
    private static readonly string TAG_ReferenceDate = "pldt";
    private static readonly string TAG_PlannerId = "plid";
    private static readonly string TAG_Scenario = "plnc";
    private static readonly string TAG_PlanItem = "plni";
    private static readonly string TAG_PlanLevel = "plvl";
    private static readonly string TAG_PositionNumber = "pono";
    private static readonly string TAG_Priority = "prio";
    private static readonly string TAG_Quantity = "quan";
    private static readonly string TAG_Signal = "sign";
    private static readonly string TAG_SignalDate = "trdt";
    private static readonly string TAG_OrderType = "type";
    private static readonly string TAG_PlannedByPlanner = "pbpl";
    private static readonly string TAG_SequenceNumber = "seqn";
    private static readonly string TAG_GeneratedDuringSimulation = "gsim";

    /// <summary>
    /// Slot indexes run from 0 to 16 with no gaps, and each must stay below s_memberCount. Adding a
    /// field means a new tag, the next index (17), raising s_memberCount to 18, a registerTagName
    /// line and a get/has/set trio.
    /// </summary>
    private static readonly int m_Accepted = 0;
    private static readonly int m_Message = 1;
    private static readonly int m_PlannedOrder = 2;
    private static readonly int m_ReferenceDate = 3;
    private static readonly int m_PlannerId = 4;
    private static readonly int m_Scenario = 5;
    private static readonly int m_PlanItem = 6;
    private static readonly int m_PlanLevel = 7;
    private static readonly int m_PositionNumber = 8;
    private static readonly int m_Priority = 9;
    private static readonly int m_Quantity = 10;
    private static readonly int m_Signal = 11;
    private static readonly int m_SignalDate = 12;
    private static readonly int m_OrderType = 13;
    private static readonly int m_PlannedByPlanner = 14;
    private static readonly int m_SequenceNumber = 15;
    private static readonly int m_GeneratedDuringSimulation = 16;
    /// <summary>
    /// 17 matches the number of slot indexes above. It is passed to initializeTypeInfo together
    /// with zero vectors and zero dependent types.
    /// </summary>
    private static readonly int s_memberCount = 17;
    private static readonly int s_vectorCount = 0;
    private static readonly int s_typeCount = 0;

    /// <summary>
    /// Sized from s_typeCount, so the array is empty. Static initializers run in textual order, so
    /// if s_typeCount is ever raised it must stay declared above this line; otherwise this line
    /// would still read it as 0.
    /// </summary>
    private static readonly Type[] s_typeElements = new Type[s_typeCount];

    /// <summary>
    /// Creates a record of this type, identified to the base by the assembly-qualified name.
    /// </summary>
    public SignalsByItem() : base(_TYPE_NAME)
    {
    }

    /// <summary>
    /// Builds a typed record from an untyped BusinessObject; nextElement in the iterator below uses
    /// this to type each element.
    /// </summary>
    public SignalsByItem(BusinessObject bo) : base(bo)
    {
    }

    public byte getAccepted()
    {
        // This is an unboxing cast, so it succeeds only when the base returns a boxed Byte; a null
        // or differently typed result throws here. The same applies to every value-typed getter in
        // the class.
        return (byte)getPrimalMember(TypeCode.Byte, m_Accepted, null, true);
    }

    public bool hasAccepted()
    {
        return hasMember(m_Accepted);
    }

    public void setAccepted(byte p_Accepted)
    {
        // The type code and slot must match those of the getter, otherwise the getter's cast no
        // longer fits the stored value. Every get and set in this class passes true as the last
        // argument.
        setPrimalMember(TypeCode.Byte, m_Accepted, p_Accepted, TAG_Accepted, true);
    }

    public string getMessage()
    {
        // A string cast accepts null, so unlike the byte, short, double and DateTime getters this
        // one does not throw if the base returns null.
        return (string)getPrimalMember(TypeCode.String, m_Message, null, true);
    }

    public bool hasMessage()
    {
        return hasMember(m_Message);
    }

    public void setMessage(string p_Message)
    {
        setPrimalMember(TypeCode.String, m_Message, p_Message, TAG_Message, true);
    }

    public string getPlannedOrder()
    {
        return (string)getPrimalMember(TypeCode.String, m_PlannedOrder, null, true);
    }

    public bool hasPlannedOrder()
    {
        return hasMember(m_PlannedOrder);
    }

    public void setPlannedOrder(string p_PlannedOrder)
    {
        setPrimalMember(TypeCode.String, m_PlannedOrder, p_PlannedOrder, TAG_PlannedOrder, true);
    }

    public DateTime getReferenceDate()
    {
        // The value is stored under TypeCode.DateTime, so it comes back as a boxed DateTime that
        // this cast unboxes.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ReferenceDate, null, true);
    }

    public bool hasReferenceDate()
    {
        return hasMember(m_ReferenceDate);
    }

    public void setReferenceDate(DateTime p_ReferenceDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ReferenceDate, p_ReferenceDate, TAG_ReferenceDate, true);
    }

    public string getPlannerId()
    {
        return (string)getPrimalMember(TypeCode.String, m_PlannerId, null, true);
    }

    public bool hasPlannerId()
    {
        return hasMember(m_PlannerId);
    }

    public void setPlannerId(string p_PlannerId)
    {
        setPrimalMember(TypeCode.String, m_PlannerId, p_PlannerId, TAG_PlannerId, true);
    }

    public string getScenario()
    {
        return (string)getPrimalMember(TypeCode.String, m_Scenario, null, true);
    }

    public bool hasScenario()
    {
        return hasMember(m_Scenario);
    }

    public void setScenario(string p_Scenario)
    {
        setPrimalMember(TypeCode.String, m_Scenario, p_Scenario, TAG_Scenario, true);
    }

    public string getPlanItem()
    {
        return (string)getPrimalMember(TypeCode.String, m_PlanItem, null, true);
    }

    public bool hasPlanItem()
    {
        return hasMember(m_PlanItem);
    }

    public void setPlanItem(string p_PlanItem)
    {
        setPrimalMember(TypeCode.String, m_PlanItem, p_PlanItem, TAG_PlanItem, true);
    }

    public byte getPlanLevel()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_PlanLevel, null, true);
    }

    public bool hasPlanLevel()
    {
        return hasMember(m_PlanLevel);
    }

    public void setPlanLevel(byte p_PlanLevel)
    {
        setPrimalMember(TypeCode.Byte, m_PlanLevel, p_PlanLevel, TAG_PlanLevel, true);
    }

    public short getPositionNumber()
    {
        // Int16 matches C# short. The parameter type of the setter already limits values to the
        // range -32768 through 32767.
        return (short)getPrimalMember(TypeCode.Int16, m_PositionNumber, null, true);
    }

    public bool hasPositionNumber()
    {
        return hasMember(m_PositionNumber);
    }

    public void setPositionNumber(short p_PositionNumber)
    {
        setPrimalMember(TypeCode.Int16, m_PositionNumber, p_PositionNumber, TAG_PositionNumber, true);
    }

    public byte getPriority()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_Priority, null, true);
    }

    public bool hasPriority()
    {
        return hasMember(m_Priority);
    }

    public void setPriority(byte p_Priority)
    {
        setPrimalMember(TypeCode.Byte, m_Priority, p_Priority, TAG_Priority, true);
    }

    public double getQuantity()
    {
        // Quantity is the only double field. It is stored and read under TypeCode.Double, so the
        // pair stays consistent.
        return (double)getPrimalMember(TypeCode.Double, m_Quantity, null, true);
    }

    public bool hasQuantity()
    {
        return hasMember(m_Quantity);
    }

    public void setQuantity(double p_Quantity)
    {
        setPrimalMember(TypeCode.Double, m_Quantity, p_Quantity, TAG_Quantity, true);
    }

    public byte getSignal()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_Signal, null, true);
    }

    public bool hasSignal()
    {
        return hasMember(m_Signal);
    }

    public void setSignal(byte p_Signal)
    {
        setPrimalMember(TypeCode.Byte, m_Signal, p_Signal, TAG_Signal, true);
    }

    public DateTime getSignalDate()
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_SignalDate, null, true);
    }

    public bool hasSignalDate()
    {
        return hasMember(m_SignalDate);
    }

    public void setSignalDate(DateTime p_SignalDate)
    {
        setPrimalMember(TypeCode.DateTime, m_SignalDate, p_SignalDate, TAG_SignalDate, true);
    }

    public byte getOrderType()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_OrderType, null, true);
    }

    public bool hasOrderType()
    {
        return hasMember(m_OrderType);
    }

    public void setOrderType(byte p_OrderType)
    {
        setPrimalMember(TypeCode.Byte, m_OrderType, p_OrderType, TAG_OrderType, true);
    }

    public byte getPlannedByPlanner()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_PlannedByPlanner, null, true);
    }

    public bool hasPlannedByPlanner()
    {
        return hasMember(m_PlannedByPlanner);
    }

    public void setPlannedByPlanner(byte p_PlannedByPlanner)
    {
        setPrimalMember(TypeCode.Byte, m_PlannedByPlanner, p_PlannedByPlanner, TAG_PlannedByPlanner, true);
    }

    public short getSequenceNumber()
    {
        return (short)getPrimalMember(TypeCode.Int16, m_SequenceNumber, null, true);
    }

    public bool hasSequenceNumber()
    {
        return hasMember(m_SequenceNumber);
    }

    public void setSequenceNumber(short p_SequenceNumber)
    {
        setPrimalMember(TypeCode.Int16, m_SequenceNumber, p_SequenceNumber, TAG_SequenceNumber, true);
    }

    public byte getGeneratedDuringSimulation()
    {
        return (byte)getPrimalMember(TypeCode.Byte, m_GeneratedDuringSimulation, null, true);
    }

    public bool hasGeneratedDuringSimulation()
    {
        return hasMember(m_GeneratedDuringSimulation);
    }

    public void setGeneratedDuringSimulation(byte p_GeneratedDuringSimulation)
    {
        setPrimalMember(TypeCode.Byte, m_GeneratedDuringSimulation, p_GeneratedDuringSimulation, TAG_GeneratedDuringSimulation, true);
    }

    /// <summary>
    /// The order is setNames, setDependencies, initializeTypeInfo (which receives the member count
    /// of 17), and then one registerTagName per slot. Each of the seventeen slots is registered
    /// exactly once, so slot and tag tables line up with the m_ indexes.
    /// </summary>
    static SignalsByItem()
    {
        setNames(typeof(SignalsByItem), new string[] { _TAG_NAME, "SignalsByItem" });
        setDependencies(typeof(SignalsByItem), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);
        // Every registration passes -1 for the last two arguments, the same for all seventeen
        // primitive members.
        registerTagName(_TYPE_NAME, TAG_Accepted, m_Accepted, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Message, m_Message, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedOrder, m_PlannedOrder, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ReferenceDate, m_ReferenceDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannerId, m_PlannerId, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Scenario, m_Scenario, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlanItem, m_PlanItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlanLevel, m_PlanLevel, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PositionNumber, m_PositionNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Priority, m_Priority, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Quantity, m_Quantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Signal, m_Signal, -1, -1);
        registerTagName(_TYPE_NAME, TAG_SignalDate, m_SignalDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OrderType, m_OrderType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedByPlanner, m_PlannedByPlanner, -1, -1);
        registerTagName(_TYPE_NAME, TAG_SequenceNumber, m_SequenceNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_GeneratedDuringSimulation, m_GeneratedDuringSimulation, -1, -1);
    }

    public static Type initializeClass()
    {
        // Calling a static method of a class with an explicit static constructor forces that
        // constructor to run first. So the name and tag registration is complete by the time this
        // returns the Type.
        return Type.GetType(_TYPE_NAME);
    }
}

[ClassInterface(ClassInterfaceType.AutoDual)]
public class SignalsByItemIterator
{
    /// <summary>
    /// Set once by the constructor. Every method below forwards to it.
    /// </summary>
    Iterator m_impl;

    public SignalsByItemIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }

    public bool hasMoreElements()
    {
        // Returns the wrapped iterator's answer unchanged. Callers loop on this before each
        // nextElement.
        return m_impl.hasMoreElements();
    }

    public SignalsByItem nextElement()
    {
        // Creates a new SignalsByItem on every call, so two calls never return the same wrapper
        // instance, even for the same underlying element.
        return new SignalsByItem(m_impl.nextElement());
    }

    public void setFetchSize(int iSize)
    {
        // Forwards the size unchanged. No range check is made here, so zero or negative sizes
        // reach the wrapped iterator as given.
        m_impl.setFetchSize(iSize);
    }
}
