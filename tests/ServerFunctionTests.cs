/*
 * Tests the managers' write operations against a fresh database file for each test: subscribing
 * and unsubscribing stores, numbering synchronization requests, inserting planned orders with
 * their lines, and bulk deletion and transfer of planned orders. The helpers build the input
 * documents and read the effects back through show and ListForPlanner, so every write is checked
 * through the query paths. The integer result flags are compared as 0 for success and 1 for a
 * refused call.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class ServerFunctionTests : DatabaseTest
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets its own managers along
    /// with its own database file.
    /// </summary>
    private readonly SubscriptionsManager m_subscriptions = new SubscriptionsManager();
    private readonly PlannedOrdersManager m_orders = new PlannedOrdersManager();

    private int subscribe(string id, string description, params string[] storeIds)
    {
        var stores = new ArrayOfStores();
        foreach (string store in storeIds)
            stores.addStoreofSubscription(store);
        // The timeout is fixed at 30. The subscribe flag is returned: 0 when the subscription is
        // added and 1 when the id already exists.
        return m_subscriptions.subscribestores(id, description, 30, stores).getSubscribeStoreReturn();
    }

    private string[] stores(string id)
    {
        Subscriptions subscription = m_subscriptions.show(id);
        return Enumerable.Range(0, subscription.sizeStoresBySubscription()).Select(i => subscription.getStoresBySubscriptionAt(i).getStoreId()).OrderBy(s => s).ToArray();
    }

    private string[] orders(string scenario)
    {
        // Open bounds on every range, so each order of the scenario is listed.
        PlannedOrdersIterator orders = m_orders.ListForPlanner(scenario, 0, 255, "", "~", 0, 255);
        return all(orders.hasMoreElements, orders.nextElement).Select(o => o.getPlannedOrder()).OrderBy(o => o).ToArray();
    }

    [Fact]
    public void SubscribeStoresThenShowTheSubscriptionWithItsStores()
    {
        Assert.Equal(0, subscribe("SUB1", "first", "ST1", "ST2"));
        Assert.Equal(("first", 30L), (m_subscriptions.show("SUB1").getSubscriptionDescription(), m_subscriptions.show("SUB1").getDefaultTimeOut()));
        Assert.Equal(new[] { "ST1", "ST2" }, stores("SUB1"));
    }

    [Fact]
    public void SubscribingAnExistingIdIsRefusedAndChangesNothing()
    {
        subscribe("SUB1", "first", "ST1", "ST2");
        // The second subscribe is refused, and the description and stores stay as the first call
        // left them.
        Assert.Equal(1, subscribe("SUB1", "again", "ST3"));
        Assert.Equal("first", m_subscriptions.show("SUB1").getSubscriptionDescription());
        Assert.Equal(new[] { "ST1", "ST2" }, stores("SUB1"));
    }

    [Fact]
    public void UnsubscribeStoresRemovesTheSubscriptionItsStoresAndRequests()
    {
        subscribe("SUB1", "first", "ST1", "ST2");
        // Creates a request row, so the null last request number below shows that unsubscribing
        // removed the requests too.
        m_subscriptions.retrievenewrequest("SUB1", 0, DateTime.Today, DateTime.Today, 10);
        Assert.Equal(0, m_subscriptions.unsubscribestores("SUB1").getUnSubscribeStoreReturn());
        Assert.Null(m_subscriptions.show("SUB1"));
        // Resubscribing with no stores shows that the old store rows were deleted.
        subscribe("SUB1", "new");
        Assert.Empty(stores("SUB1"));
        Assert.Null(m_subscriptions.retrieveLastRequestNumber("SUB1"));
        Assert.Equal(1, m_subscriptions.unsubscribestores("SUB7").getUnSubscribeStoreReturn());
    }

    [Fact]
    public void RetrieveNewRequestNumbersRequestsAndMovesTheCommitWindow()
    {
        subscribe("SUB1", "first", "ST1");
        DateTime from = new DateTime(2026, 1, 1), to = new DateTime(2026, 1, 2, 12, 30, 0);
        // Passing 0 with no prior requests gives request number 1. The new commit-from equals the
        // given to, the new commit-to is the current time, and the warning is 0.
        SynchronizationResults first = m_subscriptions.retrievenewrequest("SUB1", 0, from, to, 10);
        Assert.Equal((0, 1L, to, 0), (first.getSynchronizationResultsFlag(), first.getNewRequestNumber(), first.getNewCommitTimeFrom(), first.getWarningFlag()));
        Assert.InRange(first.getNewCommitTimeTo(), DateTime.Now.AddMinutes(-1), DateTime.Now);

        // Passing 0 when the last number is 1 still issues number 2 but sets the warning to 1.
        // Passing the current last number 2 next gives warning 0.
        SynchronizationResults stale = m_subscriptions.retrievenewrequest("SUB1", 0, to, to.AddDays(1), 10);
        Assert.Equal((2L, to.AddDays(1), 1), (stale.getNewRequestNumber(), stale.getNewCommitTimeFrom(), stale.getWarningFlag()));
        Assert.Equal(0, m_subscriptions.retrievenewrequest("SUB1", 2, to, to, 10).getWarningFlag());
        Assert.Equal(3L, m_subscriptions.retrieveLastRequestNumber("SUB1").getLastRequestNumber());

        // An unknown subscription sets the result flag to 1 and issues no request number.
        SynchronizationResults unknown = m_subscriptions.retrievenewrequest("SUB7", 0, from, to, 10);
        Assert.Equal(1, unknown.getSynchronizationResultsFlag());
        Assert.False(unknown.hasNewRequestNumber());
    }

    /// <summary>
    /// Every order shares scenario S1, type 1 and planned-by-planner 1, and gets one line for each
    /// given position.
    /// </summary>
    private static PlannedOrders order(string number, params short[] positions)
    {
        var order = new PlannedOrders();
        order.setScenario("S1");
        order.setOrderType(1);
        order.setPlannedOrder(number);
        order.setPlannedByPlanner(1);
        order.setPlannedStartDate(new DateTime(2026, 3, 1));
        foreach (short position in positions)
        {
            var line = new PlannedOrderLine();
            line.setScenario("S1");
            line.setPlannedOrder(number);
            line.setPositionNumber(position);
            order.addPlannedOrderLine(line);
        }
        return order;
    }

    private int insert(params PlannedOrders[] orders)
    {
        var records = new RecordSetPlannedOrders();
        foreach (PlannedOrders order in orders)
            records.addPlannedOrders(order);
        return m_orders.InsertForPlanner(records, 0).getCreateResultPlannedOrdersFlag();
    }

    [Fact]
    public void InsertForPlannerAddsOrdersWithTheirLinesAllOrNothing()
    {
        Assert.Equal(0, insert(order("O1", 10, 20), order("O2", 10)));
        Assert.Equal(new[] { "O1", "O2" }, orders("S1"));
        Assert.Equal("O2", m_orders.Show("S1", 1, "O2").getPlannedOrder());

        // O3 is new but O1 already exists, so the whole set is refused and O3 is not stored.
        // Repeating position 10 within O4 is refused as well.
        Assert.Equal(1, insert(order("O3", 10), order("O1")));
        Assert.Equal(1, insert(order("O4", 10, 10)));
        Assert.Equal(new[] { "O1", "O2" }, orders("S1"));
    }

    [Fact]
    public void DeleteAllForPlannerRemovesOnlyTheOrdersWithinTheBounds()
    {
        // O2 to O6 each differ from O1 in one inserted column. O7 is inserted without the last
        // column.
        ErpServer.Run(@"INSERT INTO cprrp100 (plnc, type, orno, item, pbpl, osta, cplb) VALUES
            ('S1', 1, 'O1', 'I1', 1, 1, 'PL1'), ('S1', 1, 'O2', 'I9', 1, 1, 'PL1'), ('S1', 1, 'O3', 'I1', 1, 5, 'PL1'), ('S1', 1, 'O4', 'I1', 1, 1, 'PL9'),
            ('S1', 2, 'O5', 'I1', 1, 1, 'PL1'), ('S1', 1, 'O6', 'I1', 2, 1, 'PL1'), ('S2', 1, 'O1', 'I1', 1, 1, 'PL1');
            INSERT INTO cprrp100 (plnc, type, orno, item, pbpl, osta) VALUES ('S1', 1, 'O7', 'I1', 1, 1);");
        // Only O1 and O7 are deleted. O2 to O6 each have their differing value outside its range:
        // item I9, status 5, PL9, type 2 and 2 in the column that follows item.
        PlnOrdDLLReturn result = m_orders.DeleteAllForPlanner("S1", 1, 1, "O1", "O9", "I1", "I5", 1, 1, 1, 3, "", "PL5", "B1", "B1");
        Assert.Equal(0, result.getDeleteAllSucessFailed());
        // On success the error wrapper is present but empty.
        Assert.Equal(0, result.getPlnOrdErrWrapper().sizePlnOrdErrorStruc());
        Assert.Equal(new[] { "O2", "O3", "O4", "O5", "O6" }, orders("S1"));
        Assert.Equal(new[] { "O1" }, orders("S2"));
    }

    [Fact]
    public void TransferForPlannerRemovesOnlyConfirmedOrdersPlannedByPlanner()
    {
        // Only O1 is removed: O2 has 2 in the last column and O3 has 1 in the status column.
        ErpServer.Run("INSERT INTO cprrp100 (plnc, type, orno, osta, pbpl) VALUES ('S1', 1, 'O1', 3, 1), ('S1', 1, 'O2', 3, 2), ('S1', 1, 'O3', 1, 1);");
        Assert.Equal(0, m_orders.TransferForPlanner().getTransferDLLWrapperFlag());
        Assert.Equal(new[] { "O2", "O3" }, orders("S1"));
    }
}
