/*
 * Exposes lookups on the cprao020 table as SignalsByItem objects, including to COM clients. A
 * static constructor builds three query specs once. Each spec has a query text, a name, a null
 * layout and a parameter list. The instance methods only turn their typed arguments into strings
 * and pass them, with one of those specs, to helpers inherited from BusinessObjectManager. show
 * returns one wrapped object or null, list and listForPlanner wrap an iterator, and each add
 * method passes the same spec and arguments to addBaanSqlQuery and returns nothing.
 */
using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM build a class interface from the public members, so COM callers can bind to
/// show, list and the rest both early and late. Changing a public signature changes that interface
/// for them.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SignalsByItemManager: BusinessObjectManager {

  /// <summary>
  /// Filled by the static constructor with a single entry. The entry is resolved by name at
  /// runtime, so renaming or moving SignalsByItem into a namespace would break the lookup without a
  /// compile error.
  /// </summary>
  private static Type[] s_businessObjectTypes;
  /// <summary>
  /// Matches one row key exactly: all nine parts of cprao020._index1 must be equal to the given
  /// values.
  /// </summary>
  private static BaanSqlQuerySpec s_bsq_show;
  /// <summary>
  /// Range query whose lower and upper bounds are both whole nine-part tuples on cprao020._index1.
  /// </summary>
  private static BaanSqlQuerySpec s_bsq_list;
  /// <summary>
  /// The same index range as s_bsq_list, plus a join to cprpd100 and two more ranges. It has 22
  /// parameters.
  /// </summary>
  private static BaanSqlQuerySpec s_bsq_listForPlanner;

  /// <summary>
  /// COM can only create the class through a public parameterless constructor. All shared setup is
  /// in the static constructor, so this body stays empty.
  /// </summary>
  public SignalsByItemManager() {
  }

  /// <summary>
  /// The nine arguments are the parts of _index1 in key order. The result is null when the
  /// inherited query helper returns null, and otherwise it wraps the returned business object.
  /// </summary>
  public SignalsByItem show(string p_PlannerId,
                            string p_Scenario,
                            byte   p_PlanLevel,
                            string p_PlanItem,
                            byte   p_OrderType,
                            string p_PlannedOrder,
                            DateTime p_ReferenceDate,
                            byte   p_Signal,
                            short  p_PositionNumber) {
    // The entries follow the parameter list given to s_bsq_show in the static constructor. Keep
    // both in the same order, so that each value sits at the position of its own name. Numbers use
    // ToString, so a position number of -3 becomes "-3", and dates go through the inherited
    // DateTime2String.
    string[] args = new string[] {
                                p_PlannerId,
                                p_Scenario,
                                p_PlanLevel.ToString(),
                                p_PlanItem,
                                p_OrderType.ToString(),
                                p_PlannedOrder,
                                DateTime2String(p_ReferenceDate),
                                p_Signal.ToString(),
                                p_PositionNumber.ToString()};

    // The query text compares all nine key parts for equality. It does not turn an empty string
    // into a wildcard.
    BusinessObject bob_SignalsByItem = baanSqlQueryBusinessObject(s_bsq_show, 
                                                            args);
    // The null check keeps the SignalsByItem constructor from ever being given a null business
    // object.
    return (bob_SignalsByItem != null ? new SignalsByItem(bob_SignalsByItem) : null);
  }

  /// <summary>
  /// Takes the same arguments as show and builds the same array, but gives them to the base class
  /// through addBaanSqlQuery instead of running the lookup here. It has no return value.
  /// </summary>
  public void addShow(string p_PlannerId,
                      string p_Scenario,
                      byte   p_PlanLevel,
                      string p_PlanItem,
                      byte   p_OrderType,
                      string p_PlannedOrder,
                      DateTime p_ReferenceDate,
                      byte   p_Signal,
                      short  p_PositionNumber) {
    string[] args = new string[] {
                                p_PlannerId,
                                p_Scenario,
                                p_PlanLevel.ToString(),
                                p_PlanItem,
                                p_OrderType.ToString(),
                                p_PlannedOrder,
                                DateTime2String(p_ReferenceDate),
                                p_Signal.ToString(),
                                p_PositionNumber.ToString()};

    // s_bsq_show is shared by every instance. The args array is new on each call, so repeated
    // calls do not share argument state.
    addBaanSqlQuery(s_bsq_show, args);
  }

  /// <summary>
  /// Each key part comes as a From/To pair. The From values together form the lower bound tuple and
  /// the To values the upper bound tuple of the INRANGE on _index1, and the iterator returned from
  /// the base class is wrapped.
  /// </summary>
  public SignalsByItemIterator list(string p_FromPlannerId,
                            string p_ToPlannerId,
                            string p_FromScenario,
                            string p_ToScenario,
                            byte   p_FromPlanLevel,
                            byte   p_ToPlanLevel,
                            string p_FromPlanItem,
                            string p_ToPlanItem,
                            byte   p_FromOrderType,
                            byte   p_ToOrderType,
                            string p_FromPlannedOrder,
                            string p_ToPlannedOrder,
                            DateTime p_FromReferenceDate,
                            DateTime p_ToReferenceDate,
                            byte   p_FromSignal,
                            byte   p_ToSignal,
                            short  p_FromPositionNumber,
                            short  p_ToPositionNumber) {
    // The pairs are interleaved: FromPlannerId, then ToPlannerId, then FromScenario, and so on.
    // This follows the parameter list of s_bsq_list, not the query text, where all From
    // placeholders come before all To placeholders. For example, args[1] is ToPlannerId, which
    // matches the second entry of that list.
    string[] args = new string[] {
                                p_FromPlannerId,
                                p_ToPlannerId,
                                p_FromScenario,
                                p_ToScenario,
                                p_FromPlanLevel.ToString(),
                                p_ToPlanLevel.ToString(),
                                p_FromPlanItem,
                                p_ToPlanItem,
                                p_FromOrderType.ToString(),
                                p_ToOrderType.ToString(),
                                p_FromPlannedOrder,
                                p_ToPlannedOrder,
                                DateTime2String(p_FromReferenceDate),
                                DateTime2String(p_ToReferenceDate),
                                p_FromSignal.ToString(),
                                p_ToSignal.ToString(),
                                p_FromPositionNumber.ToString(),
                                p_ToPositionNumber.ToString()};

    // Always returns a wrapper, never null. Whether there are any rows is left to the iterator.
    return new SignalsByItemIterator(baanSqlQueryIterator(s_bsq_list, args));
  }

  /// <summary>
  /// Builds exactly the same interleaved array as list and passes it with s_bsq_list to
  /// addBaanSqlQuery. A change to one of the two methods must be made in the other as well.
  /// </summary>
  public void addList(string p_FromPlannerId,
                      string p_ToPlannerId,
                      string p_FromScenario,
                      string p_ToScenario,
                      byte   p_FromPlanLevel,
                      byte   p_ToPlanLevel,
                      string p_FromPlanItem,
                      string p_ToPlanItem,
                      byte   p_FromOrderType,
                      byte   p_ToOrderType,
                      string p_FromPlannedOrder,
                      string p_ToPlannedOrder,
                      DateTime p_FromReferenceDate,
                      DateTime p_ToReferenceDate,
                      byte   p_FromSignal,
                      byte   p_ToSignal,
                      short  p_FromPositionNumber,
                      short  p_ToPositionNumber) {
    // Must stay in step with both the array in list and the parameter list of s_bsq_list, entry
    // for entry.
    string[] args = new string[] {
                                p_FromPlannerId,
                                p_ToPlannerId,
                                p_FromScenario,
                                p_ToScenario,
                                p_FromPlanLevel.ToString(),
                                p_ToPlanLevel.ToString(),
                                p_FromPlanItem,
                                p_ToPlanItem,
                                p_FromOrderType.ToString(),
                                p_ToOrderType.ToString(),
                                p_FromPlannedOrder,
                                p_ToPlannedOrder,
                                DateTime2String(p_FromReferenceDate),
                                DateTime2String(p_ToReferenceDate),
                                p_FromSignal.ToString(),
                                p_ToSignal.ToString(),
                                p_FromPositionNumber.ToString(),
                                p_ToPositionNumber.ToString()};

    // Nothing is returned. Any outcome of the added query has to be reached through the base
    // class.
    addBaanSqlQuery(s_bsq_list, args);
  }

  /// <summary>
  /// Takes the 18 key-range arguments of list, then From/To signal dates, compared against
  /// cprao020.trdt, and From/To planned-by-planner values, compared against cprpd100.pbpl. Only
  /// rows that also pass these two ranges and have a matching cprpd100 record come back.
  /// </summary>
  public SignalsByItemIterator listForPlanner(string p_FromPlannerId,
                            string p_ToPlannerId,
                            string p_FromScenario,
                            string p_ToScenario,
                            byte   p_FromPlanLevel,
                            byte   p_ToPlanLevel,
                            string p_FromPlanItem,
                            string p_ToPlanItem,
                            byte   p_FromOrderType,
                            byte   p_ToOrderType,
                            string p_FromPlannedOrder,
                            string p_ToPlannedOrder,
                            DateTime p_FromReferenceDate,
                            DateTime p_ToReferenceDate,
                            byte   p_FromSignal,
                            byte   p_ToSignal,
                            short  p_FromPositionNumber,
                            short  p_ToPositionNumber,
                            DateTime p_FromSignalDate,
                            DateTime p_ToSignalDate,
                            byte   p_FromPlannedByPlanner,
                            byte   p_ToPlannedByPlanner) {
    // The first 18 entries repeat the layout used by list. The last four follow in the same
    // From/To pattern, which gives 22 entries to match the 22 parameters of s_bsq_listForPlanner.
    string[] args = new string[] {
                                p_FromPlannerId,
                                p_ToPlannerId,
                                p_FromScenario,
                                p_ToScenario,
                                p_FromPlanLevel.ToString(),
                                p_ToPlanLevel.ToString(),
                                p_FromPlanItem,
                                p_ToPlanItem,
                                p_FromOrderType.ToString(),
                                p_ToOrderType.ToString(),
                                p_FromPlannedOrder,
                                p_ToPlannedOrder,
                                DateTime2String(p_FromReferenceDate),
                                DateTime2String(p_ToReferenceDate),
                                p_FromSignal.ToString(),
                                p_ToSignal.ToString(),
                                p_FromPositionNumber.ToString(),
                                p_ToPositionNumber.ToString(),
                                DateTime2String(p_FromSignalDate),
                                DateTime2String(p_ToSignalDate),
                                p_FromPlannedByPlanner.ToString(),
                                p_ToPlannedByPlanner.ToString()};

    // Like list, this wraps the iterator from the base class and never returns null itself.
    return new SignalsByItemIterator(baanSqlQueryIterator(s_bsq_listForPlanner, args));
  }

  /// <summary>
  /// The queued counterpart of listForPlanner. It has the same 22 arguments in the same order and
  /// returns nothing.
  /// </summary>
  public void addListForPlanner(string p_FromPlannerId,
                                string p_ToPlannerId,
                                string p_FromScenario,
                                string p_ToScenario,
                                byte   p_FromPlanLevel,
                                byte   p_ToPlanLevel,
                                string p_FromPlanItem,
                                string p_ToPlanItem,
                                byte   p_FromOrderType,
                                byte   p_ToOrderType,
                                string p_FromPlannedOrder,
                                string p_ToPlannedOrder,
                                DateTime p_FromReferenceDate,
                                DateTime p_ToReferenceDate,
                                byte   p_FromSignal,
                                byte   p_ToSignal,
                                short  p_FromPositionNumber,
                                short  p_ToPositionNumber,
                                DateTime p_FromSignalDate,
                                DateTime p_ToSignalDate,
                                byte   p_FromPlannedByPlanner,
                                byte   p_ToPlannedByPlanner) {
    // Must keep the order of the s_bsq_listForPlanner parameter list. The four new values go last,
    // after the 18 key-range entries.
    string[] args = new string[] {
                                p_FromPlannerId,
                                p_ToPlannerId,
                                p_FromScenario,
                                p_ToScenario,
                                p_FromPlanLevel.ToString(),
                                p_ToPlanLevel.ToString(),
                                p_FromPlanItem,
                                p_ToPlanItem,
                                p_FromOrderType.ToString(),
                                p_ToOrderType.ToString(),
                                p_FromPlannedOrder,
                                p_ToPlannedOrder,
                                DateTime2String(p_FromReferenceDate),
                                DateTime2String(p_ToReferenceDate),
                                p_FromSignal.ToString(),
                                p_ToSignal.ToString(),
                                p_FromPositionNumber.ToString(),
                                p_ToPositionNumber.ToString(),
                                DateTime2String(p_FromSignalDate),
                                DateTime2String(p_ToSignalDate),
                                p_FromPlannedByPlanner.ToString(),
                                p_ToPlannedByPlanner.ToString()};

    // Uses the same shared spec as listForPlanner, so both methods depend on one parameter list.
    addBaanSqlQuery(s_bsq_listForPlanner, args);
  }

  /// <summary>
  /// Overrides the base class hook that asks which business object types this manager produces. The
  /// answer is the single-entry array built once by the static constructor.
  /// </summary>
  protected override Type[] getBusinessObjectTypes() {
    // Runs SignalsByItem.initializeClass on every call, before the array is returned.
    SignalsByItem.initializeClass();
    // Returns the shared static array itself, not a copy.
    return s_businessObjectTypes;
  }

	/// <summary>
	/// The runtime runs this once, before the first instance is created or any static member is
	/// used. All three specs are therefore ready before any instance method can pass them on.
	/// </summary>
	static SignalsByItemManager() {
    // Resolved from a string, like the fourth argument of each BaanSqlQuerySpec below, so all four
    // strings must name the same type.
    s_businessObjectTypes = new Type[] {
      Type.GetType("SignalsByItem")
    };

    // One variable serves as the layout for all three specs. It is set to null once and never
    // reassigned.
    BaanSqlQueryLayoutSpec bsqls;
    // Reused for each of the three specs. Each setParameters call gets its own freshly built
    // array, so reusing the variable does not alias the lists.
    BaanSqlQueryParameterSpec[] bsqps;
    // All three specs are created with a null layout spec.
    bsqls = null;


    // Each spec is first built from its query text, its name, the layout and the result type. Its
    // parameters are attached afterwards.
    s_bsq_show = new BaanSqlQuerySpec("select cprao020.* from cprao020 where cprao020._index1 = {:PlannerId, :Scenario, :PlanLevel, :PlanItem, :OrderType, :PlannedOrder, :ReferenceDate, :Signal, :PositionNumber}",
                                      "show", bsqls,
                                      Type.GetType("SignalsByItem"));
    // Maps each placeholder name to a type code and a table column. The codes follow the C#
    // argument types: "ui1" for byte, "i2" for short, "string" and "dateTime".
    bsqps = new BaanSqlQueryParameterSpec[] {
                    new BaanSqlQueryParameterSpec("PlannerId", "string", "cprao020.plid"),
                    new BaanSqlQueryParameterSpec("Scenario", "string", "cprao020.plnc"),
                    new BaanSqlQueryParameterSpec("PlanLevel", "ui1", "cprao020.plvl"),
                    new BaanSqlQueryParameterSpec("PlanItem", "string", "cprao020.plni"),
                    new BaanSqlQueryParameterSpec("OrderType", "ui1", "cprao020.type"),
                    new BaanSqlQueryParameterSpec("PlannedOrder", "string", "cprao020.orno"),
                    new BaanSqlQueryParameterSpec("ReferenceDate", "dateTime", "cprao020.pldt"),
                    new BaanSqlQueryParameterSpec("Signal", "ui1", "cprao020.sign"),
                    new BaanSqlQueryParameterSpec("PositionNumber", "i2", "cprao020.pono")
    };
    // Attaches the nine parameters, in the same order that show and addShow use when they build
    // their arrays.
    s_bsq_show.setParameters(bsqps);


    // The braces hold two ordered nine-part tuples on _index1, a lower bound and an upper bound.
    // Both have the same column order as the equality key in s_bsq_show.
    s_bsq_list = new BaanSqlQuerySpec("select cprao020.* from cprao020 where cprao020._index1 inrange {:FromPlannerId,:FromScenario,:FromPlanLevel,:FromPlanItem,:FromOrderType,:FromPlannedOrder,:FromReferenceDate,:FromSignal,:FromPositionNumber} and {:ToPlannerId,:ToScenario,:ToPlanLevel,:ToPlanItem,:ToOrderType,:ToPlannedOrder,:ToReferenceDate,:ToSignal,:ToPositionNumber}",
                                      "list", bsqls,
                                      Type.GetType("SignalsByItem"));
    // Each From and To pair points at the same column; only the name differs. The list interleaves
    // them in the order list and addList depend on.
    bsqps = new BaanSqlQueryParameterSpec[] {
                    new BaanSqlQueryParameterSpec("FromPlannerId", "string", "cprao020.plid"),
                    new BaanSqlQueryParameterSpec("ToPlannerId", "string", "cprao020.plid"),
                    new BaanSqlQueryParameterSpec("FromScenario", "string", "cprao020.plnc"),
                    new BaanSqlQueryParameterSpec("ToScenario", "string", "cprao020.plnc"),
                    new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprao020.plvl"),
                    new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprao020.plvl"),
                    new BaanSqlQueryParameterSpec("FromPlanItem", "string", "cprao020.plni"),
                    new BaanSqlQueryParameterSpec("ToPlanItem", "string", "cprao020.plni"),
                    new BaanSqlQueryParameterSpec("FromOrderType", "ui1", "cprao020.type"),
                    new BaanSqlQueryParameterSpec("ToOrderType", "ui1", "cprao020.type"),
                    new BaanSqlQueryParameterSpec("FromPlannedOrder", "string", "cprao020.orno"),
                    new BaanSqlQueryParameterSpec("ToPlannedOrder", "string", "cprao020.orno"),
                    new BaanSqlQueryParameterSpec("FromReferenceDate", "dateTime", "cprao020.pldt"),
                    new BaanSqlQueryParameterSpec("ToReferenceDate", "dateTime", "cprao020.pldt"),
                    new BaanSqlQueryParameterSpec("FromSignal", "ui1", "cprao020.sign"),
                    new BaanSqlQueryParameterSpec("ToSignal", "ui1", "cprao020.sign"),
                    new BaanSqlQueryParameterSpec("FromPositionNumber", "i2", "cprao020.pono"),
                    new BaanSqlQueryParameterSpec("ToPositionNumber", "i2", "cprao020.pono")
    };
    // Attaches the 18 range parameters to the list spec.
    s_bsq_list.setParameters(bsqps);


    // Adds cprpd100.pbpl to the selected columns under the alias pbpl. The REFERS TO condition
    // links each cprao020 row, through cmba, to its cprpd100 row, and the trdt and pbpl ranges are
    // applied on top of the _index1 range.
    s_bsq_listForPlanner = new BaanSqlQuerySpec("SELECT cprao020.*, cprpd100.pbpl:pbpl " +
                                      "             FROM   cprao020, cprpd100 " +
                                      "             WHERE  cprao020._index1 INRANGE {:FromPlannerId,:FromScenario,:FromPlanLevel,:FromPlanItem,:FromOrderType,:FromPlannedOrder,:FromReferenceDate,:FromSignal,:FromPositionNumber} AND {:ToPlannerId,:ToScenario,:ToPlanLevel,:ToPlanItem,:ToOrderType,:ToPlannedOrder,:ToReferenceDate,:ToSignal,:ToPositionNumber} AND " +
                                      "                    cprao020.trdt INRANGE :FromSignalDate AND :ToSignalDate AND " +
                                      "                    cprpd100.pbpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND " +
                                      "                    cprao020.cmba REFERS TO cprpd100",
                                      "listForPlanner", bsqls,
                                      Type.GetType("SignalsByItem"));
    // The first 18 entries repeat the s_bsq_list mapping. The last four bind the signal-date pair
    // to cprao020.trdt and the planned-by-planner pair to cprpd100.pbpl, which is the joined table
    // rather than cprao020.
    bsqps = new BaanSqlQueryParameterSpec[] {
                    new BaanSqlQueryParameterSpec("FromPlannerId", "string", "cprao020.plid"),
                    new BaanSqlQueryParameterSpec("ToPlannerId", "string", "cprao020.plid"),
                    new BaanSqlQueryParameterSpec("FromScenario", "string", "cprao020.plnc"),
                    new BaanSqlQueryParameterSpec("ToScenario", "string", "cprao020.plnc"),
                    new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprao020.plvl"),
                    new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprao020.plvl"),
                    new BaanSqlQueryParameterSpec("FromPlanItem", "string", "cprao020.plni"),
                    new BaanSqlQueryParameterSpec("ToPlanItem", "string", "cprao020.plni"),
                    new BaanSqlQueryParameterSpec("FromOrderType", "ui1", "cprao020.type"),
                    new BaanSqlQueryParameterSpec("ToOrderType", "ui1", "cprao020.type"),
                    new BaanSqlQueryParameterSpec("FromPlannedOrder", "string", "cprao020.orno"),
                    new BaanSqlQueryParameterSpec("ToPlannedOrder", "string", "cprao020.orno"),
                    new BaanSqlQueryParameterSpec("FromReferenceDate", "dateTime", "cprao020.pldt"),
                    new BaanSqlQueryParameterSpec("ToReferenceDate", "dateTime", "cprao020.pldt"),
                    new BaanSqlQueryParameterSpec("FromSignal", "ui1", "cprao020.sign"),
                    new BaanSqlQueryParameterSpec("ToSignal", "ui1", "cprao020.sign"),
                    new BaanSqlQueryParameterSpec("FromPositionNumber", "i2", "cprao020.pono"),
                    new BaanSqlQueryParameterSpec("ToPositionNumber", "i2", "cprao020.pono"),
                    new BaanSqlQueryParameterSpec("FromSignalDate", "dateTime", "cprao020.trdt"),
                    new BaanSqlQueryParameterSpec("ToSignalDate", "dateTime", "cprao020.trdt"),
                    new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", "cprpd100.pbpl"),
                    new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", "cprpd100.pbpl")
    };
    // Attaches the 22 parameters, which completes the last of the three shared specs.
    s_bsq_listForPlanner.setParameters(bsqps);
  }
}
