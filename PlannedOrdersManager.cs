/*
 * Exposes planned-order operations for a planner as backend calls made through the
 * BusinessObjectManager base class: two SQL queries over table cprrp100 (ListForPlanner, Show) and
 * three DLL function calls (transfer, insert, delete-all). The static constructor builds each
 * query or call spec once, together with its ordered parameter specs. Each public method turns its
 * arguments into a string array in the same order as those specs and passes it, with any
 * business-object arguments, to a base helper. The returned BusinessObject is wrapped in a typed
 * result class, or null is returned when the helper returns null. The add* methods hand the same
 * spec and strings to addBaanSqlQuery and return nothing.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;


/// <summary> PlannedOrders </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class PlannedOrdersManager : BusinessObjectManager
{
	/// <summary>
	/// Call specs are assigned only in the static constructor, which the runtime runs before any
	/// instance or static member is used, so every method sees them already built and shared across
	/// instances.
	/// </summary>
	private static BaanDllCallSpec s_bdc_TransferForPlanner;
	private static BaanDllCallSpec s_bdc_InsertForPlanner;
	private static BaanDllCallSpec s_bdc_DeleteAllForPlanner;

	/// <summary> BusinessObject type names, registered with framework </summary>
	private static Type[] s_businessObjectTypes = {   typeof(CreateResultPlannedOrders),
													  typeof(TransferDLLWrapper),
													  typeof(PlannedOrders),
													  typeof(PlnOrdDLLReturn)
                                                  };

	/// <summary>
	/// Query specs; the strings each method builds must follow the order of the parameter specs set
	/// on that query in the static constructor, because the arrays carry no names.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListForPlanner;
	private static BaanSqlQuerySpec s_bsq_Show;

	public PlannedOrdersManager() { }

	public TransferDLLWrapper TransferForPlanner()
	{
		// Both arrays are empty because this call's spec was given no parameters
		// (setParameters(null)).
		String[] str_params = {
								  };
		BusinessObject[] bo_params = {
										 };

		// Return value null is passed straight through as null rather than wrapped.
		BusinessObject retVal = baanDllCallBusinessObject(s_bdc_TransferForPlanner, str_params, bo_params);
		if (retVal == null) return null;

		return new TransferDLLWrapper(retVal);

	}


	/// <summary>
	/// The record set is the only business-object argument and lines up with parameter spec 0
	/// (INOUT); the BaanErrorDoc output spec at index 2 gets no argument from here.
	/// </summary>
	public CreateResultPlannedOrders InsertForPlanner(RecordSetPlannedOrders p_RecordSetPlannedOrders,
													  Byte p_UpdateATP)
	{
		// The byte travels as decimal text, e.g. p_UpdateATP = 1 becomes "1", matching the ui1
		// type of parameter spec 1.
		String[] str_params = {
								  p_UpdateATP.ToString(),
								  };
		BusinessObject[] bo_params = {
										 p_RecordSetPlannedOrders,
										 };

		BusinessObject retVal = baanDllCallBusinessObject(s_bdc_InsertForPlanner, str_params, bo_params);
		if (retVal == null) return null;

		return new CreateResultPlannedOrders(retVal);

	}


	/// <summary>
	/// The lower and upper bounds are compared as whole {Scenario, OrderType, PlannedOrder} key
	/// values against cprrp100._index1, with a separate range on the planned-by-planner column.
	/// </summary>
	public PlannedOrdersIterator ListForPlanner(String p_Scenario,
												Byte p_FromOrderType,
												Byte p_ToOrderType,
												String p_FromPlannedOrder,
												String p_ToPlannedOrder,
												Byte p_FromPlannedByPlanner,
												Byte p_ToPlannedByPlanner)
	{
		// Order must match bsql_paramSpecs 0 to 6; bytes become decimal strings, e.g.
		// FromOrderType 2 becomes "2".
		String[] str_params = {
								  p_Scenario,
								  p_FromOrderType.ToString(),
								  p_ToOrderType.ToString(),
								  p_FromPlannedOrder,
								  p_ToPlannedOrder,
								  p_FromPlannedByPlanner.ToString(),
								  p_ToPlannedByPlanner.ToString()
								  };

		// No null check here: whatever baanSqlQueryIterator returns is wrapped directly in a
		// PlannedOrdersIterator.
		return new PlannedOrdersIterator(baanSqlQueryIterator(s_bsq_ListForPlanner, str_params));
	}


	/// <summary>
	/// Same parameters and order as ListForPlanner, but the query is passed to addBaanSqlQuery and
	/// no result comes back to the caller.
	/// </summary>
	public void addListForPlanner(String p_Scenario,
								  Byte p_FromOrderType,
								  Byte p_ToOrderType,
								  String p_FromPlannedOrder,
								  String p_ToPlannedOrder,
								  Byte p_FromPlannedByPlanner,
								  Byte p_ToPlannedByPlanner)
	{
		String[] str_params = {
								  p_Scenario,
								  p_FromOrderType.ToString(),
								  p_ToOrderType.ToString(),
								  p_FromPlannedOrder,
								  p_ToPlannedOrder,
								  p_FromPlannedByPlanner.ToString(),
								  p_ToPlannedByPlanner.ToString()
								  };

		addBaanSqlQuery(s_bsq_ListForPlanner, str_params);
	}

	/// <summary>
	/// Fifteen range bounds, sent as one string each; the result's PlnOrdErrWrapper member carries
	/// PlnOrdErrorStruc entries.
	/// </summary>
	public PlnOrdDLLReturn DeleteAllForPlanner(String p_Scenario,
											   Byte p_FromOrderType,
											   Byte p_ToOrderType,
											   String p_FromPlannedOrder,
											   String p_ToPlannedOrder,
											   String p_FromItem,
											   String p_ToItem,
											   Byte p_FromPlannedByPlanner,
											   Byte p_ToPlannedByPlanner,
											   Byte p_FromOrderStatus,
											   Byte p_ToOrderStatus,
											   String p_FromPlanner,
											   String p_ToPlanner,
											   String p_FromBuyer,
											   String p_ToBuyer)
	{
		// Positions 0 to 14 here correspond to parameter specs 0 to 14 of
		// s_bdc_DeleteAllForPlanner.
		String[] str_params = {
								  p_Scenario,
								  p_FromOrderType.ToString(),
								  p_ToOrderType.ToString(),
								  p_FromPlannedOrder,
								  p_ToPlannedOrder,
								  p_FromItem,
								  p_ToItem,
								  p_FromPlannedByPlanner.ToString(),
								  p_ToPlannedByPlanner.ToString(),
								  p_FromOrderStatus.ToString(),
								  p_ToOrderStatus.ToString(),
								  p_FromPlanner,
								  p_ToPlanner,
								  p_FromBuyer,
								  p_ToBuyer,
								  };
		// Empty: the only business-object spec for this call, at index 15, is OUTPUT.
		BusinessObject[] bo_params = {
										 };

		BusinessObject retVal = baanDllCallBusinessObject(s_bdc_DeleteAllForPlanner, str_params, bo_params);
		if (retVal == null) return null;

		return new PlnOrdDLLReturn(retVal);

	}


	/// <summary>
	/// Looks up one planned order by an exact match on the full three-part index key.
	/// </summary>
	public PlannedOrders Show(String p_Scenario,
							  Byte p_OrderType,
							  String p_PlannedOrder)
	{
		String[] str_params = {
								  p_Scenario,
								  p_OrderType.ToString(),
								  p_PlannedOrder,
								  };

		// Null from the query helper means this method returns null; otherwise the object is
		// wrapped as PlannedOrders.
		BusinessObject retVal = baanSqlQueryBusinessObject(s_bsq_Show, str_params);
		if (retVal == null) return null;

		return new PlannedOrders(retVal);
	}


	/// <summary>
	/// Same three strings as Show, passed to addBaanSqlQuery instead of returning a PlannedOrders.
	/// </summary>
	public void addShow(String p_Scenario,
						Byte p_OrderType,
						String p_PlannedOrder)
	{
		String[] str_params = {
								  p_Scenario,
								  p_OrderType.ToString(),
								  p_PlannedOrder,
								  };

		addBaanSqlQuery(s_bsq_Show, str_params);
	}


	/// <summary>
	/// Calling each initializeClass touches a static member, so each type's static constructor,
	/// which registers its tags, has run before the type array is handed to the base class.
	/// </summary>
	protected override Type[] getBusinessObjectTypes()
	{
		// call initializeClass for each business object this manager uses
		CreateResultPlannedOrders.initializeClass();
		TransferDLLWrapper.initializeClass();
		PlannedOrders.initializeClass();
		PlnOrdDLLReturn.initializeClass();
		return s_businessObjectTypes;
	}

	static PlannedOrdersManager()
	{
		// One null layout spec is shared by both queries.
		BusinessObjectManager.BaanSqlQueryLayoutSpec bsql_layoutSpec = null;
		BusinessObjectManager.BaanSqlQueryParameterSpec[] bsql_paramSpecs;
		// Returns order number and type for every matching row; the result type is PlannedOrders.
		s_bsq_ListForPlanner = new BusinessObjectManager.BaanSqlQuerySpec(
																				  "SELECT  cprrp100.orno, cprrp100.type "
																				+ "FROM    cprrp100 "
																				+ "WHERE   cprrp100._index1 INRANGE {:Scenario,:FromOrderType,:FromPlannedOrder} AND "
																				+ "                   {:Scenario,:ToOrderType,:ToPlannedOrder} AND "
																				+ "                   cprrp100.pbpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner",
																				  "ListForPlanner", bsql_layoutSpec, typeof(PlannedOrders));
		// Seven specs in the order the SQL placeholders are listed; Byte bounds are typed "ui1",
		// text bounds "string".
		bsql_paramSpecs = new BusinessObjectManager.BaanSqlQueryParameterSpec[7];
		bsql_paramSpecs[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Scenario", "string", null);
		bsql_paramSpecs[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromOrderType", "ui1", null);
		bsql_paramSpecs[2] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToOrderType", "ui1", null);
		bsql_paramSpecs[3] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedOrder", "string", null);
		bsql_paramSpecs[4] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedOrder", "string", null);
		bsql_paramSpecs[5] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null);
		bsql_paramSpecs[6] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null);
		s_bsq_ListForPlanner.setParameters(bsql_paramSpecs);

		// Selects only orno for the single key match.
		s_bsq_Show = new BusinessObjectManager.BaanSqlQuerySpec(
																		"SELECT  cprrp100.orno "
																+ "FROM    cprrp100 "
																+ "WHERE   cprrp100._index1 = {:Scenario, :OrderType, :PlannedOrder}",
																		"Show", bsql_layoutSpec, typeof(PlannedOrders));
		bsql_paramSpecs = new BusinessObjectManager.BaanSqlQueryParameterSpec[3];
		bsql_paramSpecs[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Scenario", "string", null);
		// Unlike the ListForPlanner specs, these two carry a column name as the third argument.
		bsql_paramSpecs[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("OrderType", "ui1", "cprrp100.type");
		bsql_paramSpecs[2] = new BusinessObjectManager.BaanSqlQueryParameterSpec("PlannedOrder", "string", "cprrp100.orno");
		s_bsq_Show.setParameters(bsql_paramSpecs);

		// The spec names the library, the function, an "i4" return type and TransferDLLWrapper as
		// the result type.
		s_bdc_TransferForPlanner = new BusinessObjectManager.BaanDllCallSpec(
																					 "ocpintdllcprrp",
																					 "cpint.dllcprrp.transfer.confirmed.orders.planned.by.planner",
																					 "i4",
																					 null,
																					 typeof(TransferDLLWrapper)
																					 );
		s_bdc_TransferForPlanner.setParameters(null);

		s_bdc_InsertForPlanner = new BusinessObjectManager.BaanDllCallSpec(
																					   "ocpboidll0001",
																					   "cpboi.dll0001.insertplannedorders",
																					   "i4",
																					   null,
																					   typeof(CreateResultPlannedOrders)
																					   );
		// Flag true marks the two business-object specs; the ui1 UpdateATP spec is the one string
		// argument InsertForPlanner supplies.
		BusinessObjectManager.BaanDllCallParameterSpec[] bdc_paramSpecs = new BusinessObjectManager.BaanDllCallParameterSpec[3];
		bdc_paramSpecs[0] = new BusinessObjectManager.BaanDllCallParameterSpec(true, ScopeValue.INOUT, "RecordSetPlannedOrders", "RecordSetPlannedOrders", null);
		bdc_paramSpecs[1] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "UpdateATP", "ui1", null);
		bdc_paramSpecs[2] = new BusinessObjectManager.BaanDllCallParameterSpec(true, ScopeValue.OUTPUT, "BaanErrorDoc", "BaanErrorDoc", null);
		s_bdc_InsertForPlanner.setParameters(bdc_paramSpecs);

		s_bdc_DeleteAllForPlanner = new BusinessObjectManager.BaanDllCallSpec(
																					  "ocpboidll0001",
																					  "cpboi.dll0001.deleteallplannedorders",
																					  "i4",
																					  null,
																					  typeof(PlnOrdDLLReturn)
																					  );
		// Sixteen specs: indices 0 to 14 are INPUT and mirror DeleteAllForPlanner's string array,
		// and index 15 is the OUTPUT PlnOrdErrWrapper.
		bdc_paramSpecs = new BusinessObjectManager.BaanDllCallParameterSpec[16];
		bdc_paramSpecs[0] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "Scenario", "string", "3");
		bdc_paramSpecs[1] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromOrderType", "ui1", null);
		bdc_paramSpecs[2] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToOrderType", "ui1", null);
		bdc_paramSpecs[3] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromPlannedOrder", "string", "9");
		bdc_paramSpecs[4] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToPlannedOrder", "string", "9");
		bdc_paramSpecs[5] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromItem", "string", "50");
		bdc_paramSpecs[6] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToItem", "string", "50");
		bdc_paramSpecs[7] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromPlannedByPlanner", "ui1", null);
		bdc_paramSpecs[8] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToPlannedByPlanner", "ui1", null);
		bdc_paramSpecs[9] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "osta", "ui1", null);
		bdc_paramSpecs[10] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "osta", "ui1", null);
		bdc_paramSpecs[11] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromPlanner", "string", "6");
		bdc_paramSpecs[12] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToPlanner", "string", "6");
		bdc_paramSpecs[13] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "FromBuyer", "string", "6");
		bdc_paramSpecs[14] = new BusinessObjectManager.BaanDllCallParameterSpec(false, ScopeValue.INPUT, "ToBuyer", "string", "6");
		bdc_paramSpecs[15] = new BusinessObjectManager.BaanDllCallParameterSpec(true, ScopeValue.OUTPUT, "PlnOrdErrWrapper", "PlnOrdErrWrapper", null);
		s_bdc_DeleteAllForPlanner.setParameters(bdc_paramSpecs);
	}
}
