/*
 * Maps subscription operations onto Baan SQL queries and Baan DLL calls, each described by a
 * static spec built once in the static constructor. Every public method packs its parameters into
 * a string array in the order its spec declares them and passes array and spec to an inherited
 * helper. A single-row result comes back as a BusinessObject and is wrapped in Subscriptions or a
 * result-flag type, or null is passed through; list wraps an iterator instead. The show and list
 * layouts carry child queries over danch325, and getBusinessObjectTypes forces the four result
 * types to register before handing their Type array to the base class.
 */
using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;



/// <summary>
/// The class is exposed to COM with an automatically generated dual interface, so its public
/// methods can be called by COM clients as well as from .NET.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SubscriptionsManager : BusinessObjectManager {

 // DLLCalls - Begin :
 private static BaanDllCallSpec s_bdc_unsubscribestores;
 /// <summary>
 /// Declares five IN and four OUT parameters, but callers supply only the five IN values.
 /// </summary>
 private static BaanDllCallSpec s_bdc_retrievenewrequest;
 /// <summary>
 /// The only call spec here that takes a business object, the ArrayOfStores passed through bosArgs.
 /// </summary>
 private static BaanDllCallSpec s_bdc_subscribestores;
 // DLLCalls - End

 // BaanSqlQueries - Begin :
 private static BaanSqlQuerySpec s_bsq_show;
 /// <summary>
 /// Joins each subscription with its highest-numbered request row. It is built with a null layout,
 /// so it gets no store sub-layout.
 /// </summary>
 private static BaanSqlQuerySpec s_bsq_retrieveLastRequestNumber;
 /// <summary>
 /// No public method runs this one; it is used only as the child query of the list layout, ranging
 /// over stores within one subscription.
 /// </summary>
 private static BaanSqlQuerySpec s_bsq_StoresBySubscriptionListQuery;
 private static BaanSqlQuerySpec s_bsq_list;
 /// <summary>
 /// No public method runs this one; it is used only as the child query of the show layout, matching
 /// one store row by subscription and store key.
 /// </summary>
 private static BaanSqlQuerySpec s_bsq_StoresBySubscriptionShowQuery;
 // BaanSqlQueries - End

 // BO Types handled by this DLL are : 
 private static Type[] s_businessObjectTypes = new Type[] {
    Type.GetType("SubscribeStoreSuccessFlag"), 
    Type.GetType("Subscriptions"), 
    Type.GetType("UnSubscribeStoreSuccessFlag"), 
    Type.GetType("SynchronizationResults")
 }; 

 /// <summary>
 /// All spec setup lives in the static constructor, which C# runs before the first instance is
 /// created.
 /// </summary>
 public SubscriptionsManager()  : base() {
 }

 // BaanSqlQueries - Begin :
 
 public Subscriptions show(String p_SubscriptionID) {
  // One argument, matching the single SubscriptionID parameter declared for s_bsq_show.
  String[] args = new String[1];
  args[0] = p_SubscriptionID;
  BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_show, args);
  // A null result is passed through as null instead of being wrapped.
  return bo != null? new Subscriptions(bo) : null;
 }
 /// <summary>
 /// Same arguments as show, but they go to addBaanSqlQuery with the spec, and nothing is returned
 /// or wrapped here.
 /// </summary>
 public void addShow(String p_SubscriptionID) {
  String[] args = new String[1];
  args[0] = p_SubscriptionID;
  addBaanSqlQuery(s_bsq_show, args);
 }

 public Subscriptions retrieveLastRequestNumber(String p_SubscriptionID) {
  String[] args = new String[1];
  args[0] = p_SubscriptionID;
  // The where clause needs a matching danch330 row, so a subscription with no request rows yields
  // no row from this query.
  BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_retrieveLastRequestNumber, args);
  return bo != null? new Subscriptions(bo) : null;
 }
 public void addRetrieveLastRequestNumber(String p_SubscriptionID) {
  String[] args = new String[1];
  args[0] = p_SubscriptionID;
  addBaanSqlQuery(s_bsq_retrieveLastRequestNumber, args);
 }

 public SubscriptionsIterator list(String p_FromSubscriptionID, String p_ToSubscriptionID, String p_FromStoreID, String p_ToStoreID) {
  // Four values in the order of the four parameter specs of s_bsq_list. The list SQL itself reads
  // only the two subscription bounds; the store bounds share names with the parameters of the
  // child query attached to the list layout.
  String[] args = new String[4];
  args[0] = p_FromSubscriptionID;
  args[1] = p_ToSubscriptionID;
  args[2] = p_FromStoreID;
  args[3] = p_ToStoreID;
  // Unlike show, no null check is made; whatever baanSqlQueryIterator returns is wrapped.
  return new SubscriptionsIterator(baanSqlQueryIterator(s_bsq_list, args));
 }
 /// <summary>
 /// Takes the same four bounds in the same order as list, but hands them to addBaanSqlQuery and
 /// returns nothing.
 /// </summary>
 public void addList(String p_FromSubscriptionID, String p_ToSubscriptionID, String p_FromStoreID, String p_ToStoreID) {
  String[] args = new String[4];
  args[0] = p_FromSubscriptionID;
  args[1] = p_ToSubscriptionID;
  args[2] = p_FromStoreID;
  args[3] = p_ToStoreID;
  addBaanSqlQuery(s_bsq_list, args);
 }

 // BaanSqlQueries - End

 // DllCalls - Begin :
 public UnSubscribeStoreSuccessFlag unsubscribestores(String p_SubscriptionID) {
  String[] args = new String[1];
  args[0] = p_SubscriptionID;
  // An empty array rather than null, since this call declares no business-object parameter.
  BusinessObject[] bosArgs = new BusinessObject[0];
  BusinessObject bo = baanDllCallBusinessObject(s_bdc_unsubscribestores, args, bosArgs);
  return bo != null? new UnSubscribeStoreSuccessFlag(bo) : null;
 }


 public SynchronizationResults retrievenewrequest(String p_SubscriptionID, Int64 p_PreviousRequestNumber, DateTime p_CommitTimeFrom, DateTime p_CommitTimeTo, Int64 p_Timeout) {
  String[] args = new String[5];
  args[0] = p_SubscriptionID;
  // Numbers are sent as their ToString text, e.g. a previous request number of 42 becomes "42";
  // the two dates go through the inherited DateTime2String.
  args[1] = p_PreviousRequestNumber.ToString();
  args[2] = DateTime2String(p_CommitTimeFrom);
  args[3] = DateTime2String(p_CommitTimeTo);
  args[4] = p_Timeout.ToString();
  // No business-object arguments. The four OUT parameters are not supplied here; their names match
  // the member tags that SynchronizationResults registers for its getters.
  BusinessObject[] bosArgs = new BusinessObject[0];
  BusinessObject bo = baanDllCallBusinessObject(s_bdc_retrievenewrequest, args, bosArgs);
  return bo != null? new SynchronizationResults(bo) : null;
 }


 public SubscribeStoreSuccessFlag subscribestores(String p_SubscriptionID, String p_SubscriptionDescription, Int64 p_DefaultTimeOut, ArrayOfStores p_ArrayOfStores) {
  // Only three strings: the fourth declared parameter, ArrayOfStores, travels in bosArgs instead.
  String[] args = new String[3];
  args[0] = p_SubscriptionID;
  args[1] = p_SubscriptionDescription;
  args[2] = p_DefaultTimeOut.ToString();
  BusinessObject[] bosArgs = new BusinessObject[1];
  bosArgs[0] = p_ArrayOfStores;
  BusinessObject bo = baanDllCallBusinessObject(s_bdc_subscribestores, args, bosArgs);
  return bo != null? new SubscribeStoreSuccessFlag(bo) : null;
 }

 // DllCalls - End

 protected override Type[] getBusinessObjectTypes() { 
    // Each initializeClass reads its type's static _TYPE_NAME, which runs that type's static
    // constructor first. For the two result types whose code is shown, setNames,
    // initializeTypeInfo and registerTagName have therefore run before the array is returned. The
    // array is filled with Type.GetType on bare names, which resolves only types in the calling
    // assembly or mscorlib.
    SubscribeStoreSuccessFlag.initializeClass();
    Subscriptions.initializeClass();
    UnSubscribeStoreSuccessFlag.initializeClass();
    SynchronizationResults.initializeClass();
    return s_businessObjectTypes; 
 }

 /// <summary>
 /// Order matters here. Each child query spec must be built before it is passed to a sub-layout,
 /// and show and list must exist before their layoutDef gets sub-layouts.
 /// </summary>
 static SubscriptionsManager() {
    // Static Initialization for show :
    BaanSqlQueryLayoutSpec l_layout;
    // Only show and list are created with a layout, and only they are given sub-layouts further
    // down.
    l_layout = new BaanSqlQueryLayoutSpec("danch320", false);
    // The placeholder {:SubscriptionID} shares its name with the parameter spec set just below.
    s_bsq_show = new BaanSqlQuerySpec("select  danch320.* from danch320 where danch320._index1 = {:SubscriptionID}", 
                              "show", 
                              l_layout, 
                              Type.GetType("Subscriptions"));
    BaanSqlQueryParameterSpec[] l_params_bsq_show = new BaanSqlQueryParameterSpec[1]; 
       // The third value names column danch320.subs. SubscriptionID is tied to that column in
       // every query spec here, including the two child queries over danch325.
       l_params_bsq_show[0] = new BaanSqlQueryParameterSpec("SubscriptionID", "string", "danch320.subs");
    s_bsq_show.setParameters(l_params_bsq_show);

    // Static Initialization for retrieveLastRequestNumber :
    l_layout = null;
    // The correlated subquery keeps only the danch330 rows whose rnum equals the subscription's
    // maximum. For example, requests 3, 7 and 12 give lastrequestnumber 12.
    s_bsq_retrieveLastRequestNumber = new BaanSqlQuerySpec("select danch320.*,danch330.rnum:lastrequestnumber from danch320,danch330 where danch320._index1 = {:SubscriptionID} and danch330.subs = danch320.subs and danch330.rnum = (select max(danch330.rnum) from danch330 where danch330.subs = danch320.subs)", 
                              "retrieveLastRequestNumber", 
                              l_layout, 
                              Type.GetType("Subscriptions"));
    BaanSqlQueryParameterSpec[] l_params_bsq_retrieveLastRequestNumber = new BaanSqlQueryParameterSpec[1]; 
       l_params_bsq_retrieveLastRequestNumber[0] = new BaanSqlQueryParameterSpec("SubscriptionID", "string", "danch320.subs");
    s_bsq_retrieveLastRequestNumber.setParameters(l_params_bsq_retrieveLastRequestNumber);

    // Static Initialization for StoresBySubscriptionListQuery:
    l_layout = null;
    // The compound key fixes the subscription and ranges over stores. For example, subscription S1
    // with stores 010 to 020 selects keys from {S1,010} through {S1,020}.
    s_bsq_StoresBySubscriptionListQuery = new BaanSqlQuerySpec("select danch325.* from danch325 where danch325._index1 inrange {:SubscriptionID,:FromStoreID} and {:SubscriptionID,:ToStoreID}", 
                              "StoresBySubscriptionListQuery", 
                              l_layout, 
                              null);
    BaanSqlQueryParameterSpec[] l_params_bsq_StoresBySubscriptionListQuery = new BaanSqlQueryParameterSpec[3]; 
       l_params_bsq_StoresBySubscriptionListQuery[0] = new BaanSqlQueryParameterSpec("SubscriptionID", "string", "danch320.subs");
       // The store bounds name no column, unlike SubscriptionID.
       l_params_bsq_StoresBySubscriptionListQuery[1] = new BaanSqlQueryParameterSpec("FromStoreID", "string", null);
       l_params_bsq_StoresBySubscriptionListQuery[2] = new BaanSqlQueryParameterSpec("ToStoreID", "string", null);
    s_bsq_StoresBySubscriptionListQuery.setParameters(l_params_bsq_StoresBySubscriptionListQuery);

    // Static Initialization for list :
    l_layout = new BaanSqlQueryLayoutSpec("danch320", false);
    // Only the subscription range filters danch320. For example, bounds A and C return every
    // subscription whose first index falls between them.
    s_bsq_list = new BaanSqlQuerySpec("select danch320.* from danch320 where danch320._index1 inrange {:FromSubscriptionID} and {:ToSubscriptionID}", 
                              "list", 
                              l_layout, 
                              Type.GetType("Subscriptions"));
    BaanSqlQueryParameterSpec[] l_params_bsq_list = new BaanSqlQueryParameterSpec[4]; 
       l_params_bsq_list[0] = new BaanSqlQueryParameterSpec("FromSubscriptionID", "string", "danch320.subs");
       l_params_bsq_list[1] = new BaanSqlQueryParameterSpec("ToSubscriptionID", "string", "danch320.subs");
       // These two have no placeholder in the list SQL; they share names with the bounds of
       // StoresBySubscriptionListQuery.
       l_params_bsq_list[2] = new BaanSqlQueryParameterSpec("FromStoreID", "string", null);
       l_params_bsq_list[3] = new BaanSqlQueryParameterSpec("ToStoreID", "string", null);
    s_bsq_list.setParameters(l_params_bsq_list);

    // Static Initialization for StoresBySubscriptionShowQuery:
    l_layout = null;
    // An exact match on the compound danch325 key rather than a range.
    s_bsq_StoresBySubscriptionShowQuery = new BaanSqlQuerySpec("select danch325.* from danch325 where danch325._index1 = {:SubscriptionID,:StoreID}", 
                              "StoresBySubscriptionShowQuery", 
                              l_layout, 
                              null);
    BaanSqlQueryParameterSpec[] l_params_bsq_StoresBySubscriptionShowQuery = new BaanSqlQueryParameterSpec[2]; 
       l_params_bsq_StoresBySubscriptionShowQuery[0] = new BaanSqlQueryParameterSpec("SubscriptionID", "string", "danch320.subs");
       // StoreID is tied to danch325.stor, while the subscription part still names danch320.subs.
       l_params_bsq_StoresBySubscriptionShowQuery[1] = new BaanSqlQueryParameterSpec("StoreID", "string", "danch325.stor");
    s_bsq_StoresBySubscriptionShowQuery.setParameters(l_params_bsq_StoresBySubscriptionShowQuery);

    BaanSqlQuerySubLayoutSpec[] l_sublays_bsq_show = new BaanSqlQuerySubLayoutSpec[1] ;
    l_layout        = new BaanSqlQueryLayoutSpec("danch325", false) ;
    // Attaches the single-store child query to every show row, over table danch325.
    l_sublays_bsq_show[0] = new BaanSqlQuerySubLayoutSpec(
                               l_layout, 
                               true, 
                               s_bsq_StoresBySubscriptionShowQuery, 
                               true, 
                               true) ;
    s_bsq_show.layoutDef.setSubLayouts(l_sublays_bsq_show) ;

    BaanSqlQuerySubLayoutSpec[] l_sublays_bsq_list = new BaanSqlQuerySubLayoutSpec[1] ;
    l_layout        = new BaanSqlQueryLayoutSpec("danch325", false) ;
    // Same shape as the show sub-layout, but it uses the ranged child query, which takes the
    // FromStoreID and ToStoreID bounds.
    l_sublays_bsq_list[0] = new BaanSqlQuerySubLayoutSpec(
                               l_layout, 
                               true, 
                               s_bsq_StoresBySubscriptionListQuery, 
                               true, 
                               true) ;
    s_bsq_list.layoutDef.setSubLayouts(l_sublays_bsq_list) ;

    // Static Initialization for unsubscribestores :
    s_bdc_unsubscribestores = new BaanDllCallSpec("odanchboi", 
                              "danchboi.retrieve.unsubscribe", 
                              "i4", 
                              null, 
                              Type.GetType("UnSubscribeStoreSuccessFlag"));
    BaanDllCallParameterSpec[] l_args_bdc_unsubscribestores = new BaanDllCallParameterSpec[1]; 
       // The same "32" value accompanies SubscriptionID in all three call specs.
       l_args_bdc_unsubscribestores[0] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "SubscriptionID", 
                                                          "string", 
                                                          "32");
    s_bdc_unsubscribestores.setParameters(l_args_bdc_unsubscribestores);

    // Static Initialization for retrievenewrequest :
    s_bdc_retrievenewrequest = new BaanDllCallSpec("odanchboi", 
                              "danchboi.retrievenewrequest", 
                              "i4", 
                              null, 
                              Type.GetType("SynchronizationResults"));
    // Nine specs against five caller arguments: entries 0 to 4 are IN and match args by position,
    // and entries 5 to 8 are OUT.
    BaanDllCallParameterSpec[] l_args_bdc_retrievenewrequest = new BaanDllCallParameterSpec[9]; 
       l_args_bdc_retrievenewrequest[0] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "SubscriptionID", 
                                                          "string", 
                                                          "32");
    // Declared as i8, matching the Int64 that retrievenewrequest sends as text.
    l_args_bdc_retrievenewrequest[1] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "PreviousRequestNumber", 
                                                          "i8", 
                                                          null);
    l_args_bdc_retrievenewrequest[2] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "CommitTimeFrom", 
                                                          "dateTime", 
                                                          null);
    l_args_bdc_retrievenewrequest[3] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "CommitTimeTo", 
                                                          "dateTime", 
                                                          null);
    l_args_bdc_retrievenewrequest[4] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "Timeout", 
                                                          "i8", 
                                                          null);
    // The OUT specs carry the same names as the first four tags that SynchronizationResults
    // registers; its fifth tag equals this function name.
    l_args_bdc_retrievenewrequest[5] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.OUT, 
                                                          "NewRequestNumber", 
                                                          "i8", 
                                                          null);
    l_args_bdc_retrievenewrequest[6] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.OUT, 
                                                          "NewCommitTimeFrom", 
                                                          "dateTime", 
                                                          null);
    l_args_bdc_retrievenewrequest[7] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.OUT, 
                                                          "NewCommitTimeTo", 
                                                          "dateTime", 
                                                          null);
    // Declared as i4, matching the Int32 returned by getWarningFlag.
    l_args_bdc_retrievenewrequest[8] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.OUT, 
                                                          "WarningFlag", 
                                                          "i4", 
                                                          null);
    s_bdc_retrievenewrequest.setParameters(l_args_bdc_retrievenewrequest);

    // Static Initialization for subscribestores :
    s_bdc_subscribestores = new BaanDllCallSpec("odanchboi", 
                              "danchboi.retrieve.subscribe", 
                              "i4", 
                              null, 
                              Type.GetType("SubscribeStoreSuccessFlag"));
    // Four specs for three strings plus one business object.
    BaanDllCallParameterSpec[] l_args_bdc_subscribestores = new BaanDllCallParameterSpec[4]; 
       l_args_bdc_subscribestores[0] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "SubscriptionID", 
                                                          "string", 
                                                          "32");
    // Named dsca rather than SubscriptionDescription, and fed from args[1] by position.
    l_args_bdc_subscribestores[1] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "dsca", 
                                                          "string", 
                                                          "30");
    // Fed from args[2], the text of p_DefaultTimeOut.
    l_args_bdc_subscribestores[2] = new BaanDllCallParameterSpec(false,
                                                          ScopeValue.IN, 
                                                          "timo", 
                                                          "i8", 
                                                          null);
    // This is the only call spec here with true as its first value, and the only one whose value
    // arrives through bosArgs.
    l_args_bdc_subscribestores[3] = new BaanDllCallParameterSpec(true,
                                                          ScopeValue.IN, 
                                                          "ArrayOfStores", 
                                                          "ArrayOfStores", 
                                                          null);
    s_bdc_subscribestores.setParameters(l_args_bdc_subscribestores);

 }

}
