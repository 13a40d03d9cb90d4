using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;



/// <summary>
/// Holds the four OUT values of the retrievenewrequest call plus the call's own return value under
/// the tag danchboi.retrievenewrequest.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SynchronizationResults: BusinessObject {

 // Begin : Static Constructs

 public static String _TAG_NAME = "danchboi.retrievenewrequest";

 // Type name for serialization
 private static String _TYPE_NAME = Type.GetType("SynchronizationResults").AssemblyQualifiedName;

 private static String 
                       TAG_NewRequestNumber = "NewRequestNumber",
                       TAG_NewCommitTimeFrom = "NewCommitTimeFrom",
                       TAG_NewCommitTimeTo = "NewCommitTimeTo",
                       TAG_WarningFlag = "WarningFlag",
                       TAG_SynchronizationResultsFlag = "danchboi.retrievenewrequest"
                       ;
 /// <summary>
 /// Member indexes must run 0 through s_memberCount minus 1 and match the registerTagName calls
 /// below; adding a member means raising s_memberCount too.
 /// </summary>
 private static int 
                    m_NewRequestNumber = 0,
                    m_NewCommitTimeFrom = 1,
                    m_NewCommitTimeTo = 2,
                    m_WarningFlag = 3,
                    m_SynchronizationResultsFlag = 4
                    ;
 private static int s_memberCount = 5;
 private static int s_vectorCount = 0;
 private static int s_typeCount = 0;

 private static Type[] s_typeElements = new Type[s_typeCount];

 // End : Static Constructs


 // Constructors
 public SynchronizationResults() : base(_TYPE_NAME) {
 }

 public SynchronizationResults(BusinessObject bo) :  base(bo) {
 }


 // Begin : Member Accessors

 //      Documentation : retrievenewrequest:NewRequestNumber
 
 public long getNewRequestNumber() {
    // Declared mandatory, so reading it relies on the call having filled this member.
    return (Int64)base.getPrimalMember(System.TypeCode.Int64, m_NewRequestNumber, null, true); // mandatory member
 }
 public bool hasNewRequestNumber() {
    return base.hasMember(m_NewRequestNumber);
 }
 public void setNewRequestNumber(Int64 p_NewRequestNumber) {
    base.setPrimalMember(System.TypeCode.Int64, m_NewRequestNumber, p_NewRequestNumber, TAG_NewRequestNumber, true); // mandatory member
 }

 //      Documentation : retrievenewrequest:NewCommitTimeFrom
 
 public DateTime getNewCommitTimeFrom() {
    return (DateTime)base.getPrimalMember(System.TypeCode.DateTime, m_NewCommitTimeFrom, null, true); // mandatory member
 }
 public bool hasNewCommitTimeFrom() {
    return base.hasMember(m_NewCommitTimeFrom);
 }
 public void setNewCommitTimeFrom(DateTime p_NewCommitTimeFrom) {
    base.setPrimalMember(System.TypeCode.DateTime, m_NewCommitTimeFrom, p_NewCommitTimeFrom, TAG_NewCommitTimeFrom, true); // mandatory member
 }

 //      Documentation : retrievenewrequest:NewCommitTimeTo
 
 public DateTime getNewCommitTimeTo() {
    return (DateTime)base.getPrimalMember(System.TypeCode.DateTime, m_NewCommitTimeTo, null, true); // mandatory member
 }
 public bool hasNewCommitTimeTo() {
    return base.hasMember(m_NewCommitTimeTo);
 }
 public void setNewCommitTimeTo(DateTime p_NewCommitTimeTo) {
    base.setPrimalMember(System.TypeCode.DateTime, m_NewCommitTimeTo, p_NewCommitTimeTo, TAG_NewCommitTimeTo, true); // mandatory member
 }
 //      Documentation : retrievenewrequest:WarningFlag
 
 public int getWarningFlag() {
    return (Int32)base.getPrimalMember(System.TypeCode.Int32, m_WarningFlag, null, true); // mandatory member
 }
 public bool hasWarningFlag() {
    return base.hasMember(m_WarningFlag);
 }
 public void setWarningFlag(Int32 p_WarningFlag) {
    base.setPrimalMember(System.TypeCode.Int32, m_WarningFlag, p_WarningFlag, TAG_WarningFlag, true); // mandatory member
 }

 //      Documentation : danchboi.retrievenewrequest:SynchronizationResultsFlag
 
 public int getSynchronizationResultsFlag() {
    return (Int32)base.getPrimalMember(System.TypeCode.Int32, m_SynchronizationResultsFlag, null, true); // mandatory member
 }
 public bool hasSynchronizationResultsFlag() {
    return base.hasMember(m_SynchronizationResultsFlag);
 }
 public void setSynchronizationResultsFlag(Int32 p_SynchronizationResultsFlag) {
    base.setPrimalMember(System.TypeCode.Int32, m_SynchronizationResultsFlag, p_SynchronizationResultsFlag, TAG_SynchronizationResultsFlag, true); // mandatory member
 }

 // End : Member Accessors


 // Begin : Static Constructor
 static SynchronizationResults() {

    // Main Name of the class, used to name resulting BOs in generic method-handling.
    // IMPORTANT : Used to obtain member list from BaanBOConfiguration.xml
    // Registers both the call tag and the class name so results of the remote call map to this
    // type.
    setNames (Type.GetType(_TYPE_NAME), new String[] { _TAG_NAME, "SynchronizationResults" }) ;

    // Insert here static collections of types on which this type depends
    setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);

    // Register this type in the BusinessObject class
    initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);   

    // Register members true member number
    registerTagName(_TYPE_NAME, TAG_NewRequestNumber, m_NewRequestNumber, -1, -1);
    registerTagName(_TYPE_NAME, TAG_NewCommitTimeFrom, m_NewCommitTimeFrom, -1, -1);
    registerTagName(_TYPE_NAME, TAG_NewCommitTimeTo, m_NewCommitTimeTo, -1, -1);
    registerTagName(_TYPE_NAME, TAG_WarningFlag, m_WarningFlag, -1, -1);
    // Index 4 is the last slot allowed by a member count of 5.
    registerTagName(_TYPE_NAME, TAG_SynchronizationResultsFlag, m_SynchronizationResultsFlag, -1, -1);

 }
 // End : Static Constructor

 // Begin : Static Method to force loading
 public static Type initializeClass() {
    // Touching the type here is enough to trigger the static constructor on first use.
    return Type.GetType(_TYPE_NAME);
 }

}
