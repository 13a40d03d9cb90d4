/*
 * Runs the managers' read queries against a fresh database file for each test, which the
 * DatabaseTest base sets as ErpServer.Database and deletes afterwards. Each test seeds tables with
 * SQL through ErpServer.Run, then calls list, show or a planner variant. It drains the returned
 * iterator with the base all helper and sorts the results, because iteration order is not part of
 * what is checked. Range parameters are inclusive on both ends, and the tests use "" to "~", 0 to
 * 255 and First to Last as open ranges.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class QueryTests : DatabaseTest
{
    /// <summary>
    /// These are the widest date bounds for the date-range parameters of the signal queries.
    /// </summary>
    private static readonly DateTime First = DateTime.MinValue, Last = new DateTime(9999, 12, 31);

    [Fact]
    public void EnterpriseUnitsListForPlannerCarriesTheCompanyTimeZoneElseItsOwn()
    {
        // U1 and U2 point to companies 100 and 200, which lead to zones CET and EST. U3 points to
        // 999, which has no company row. The last row has model type 2.
        ErpServer.Run(@"INSERT INTO tccom130 VALUES ('A1', 'CET'), ('A2', 'EST');
            INSERT INTO tccom000 VALUES (100, 'A1'), (200, 'A2');
            INSERT INTO tgbrg030 VALUES (1, 'M', 'V1', 'U1', 'unit one', 'C1', 'UTC', 100), (1, 'M', 'V1', 'U2', 'unit two', 'C2', 'UTC', 200),
                (1, 'M', 'V1', 'U3', 'no company', 'C1', 'UTC', 999), (2, 'M', 'V1', 'U1', 'other type', 'C1', 'UTC', 100);");
        var manager = new EnterpriseUnitsManager();

        // With type 1 to 1 and units U1 to U3, U1 and U2 take their company's zone, U3 keeps its
        // own UTC, and the type-2 row is left out.
        EnterpriseUnitsIterator units = manager.ListForPlanner(1, 1, "M", "M", "V1", "V1", "U1", "U3");
        var listed = all(units.hasMoreElements, units.nextElement).Select(u => (u.getModelType(), u.getEnterpriseUnit(), u.getTimeZone())).OrderBy(u => u.Item2);
        Assert.Equal(new[] { ((byte)1, "U1", "CET"), ((byte)1, "U2", "EST"), ((byte)1, "U3", "UTC") }, listed);

        // Show returns the unit's own UTC even though its company's zone is EST, so only
        // ListForPlanner applies the company zone.
        EnterpriseUnits shown = manager.Show(1, "M", "V1", "U2");
        Assert.Equal(("unit two", "C2", "UTC"), (shown.getEUDescription(), shown.getCalendarCode(), shown.getTimeZone()));
    }

    [Fact]
    public void UnitsListAndShow()
    {
        ErpServer.Run("INSERT INTO tcmcs001 VALUES ('kg', 'kilogram'), ('m', 'metre'), ('s', 'second');");
        var manager = new UnitsManager();
        // Both bounds are included, so kg and m are returned and s is not.
        UnitsIterator units = manager.list("kg", "m");
        Assert.Equal(new[] { "kg", "m" }, all(units.hasMoreElements, units.nextElement).Select(u => u.getUnit()).OrderBy(u => u));
        Assert.Equal("second", manager.show("s").getUnitDescription());
    }

    [Fact]
    public void ChannelsListForPlannerAndShow()
    {
        ErpServer.Run("INSERT INTO tcmcs066 VALUES ('A', 'shop'), ('B', 'web'), ('C', 'mail'), ('D', 'phone');");
        var manager = new ChannelsManager();
        ChannelsIterator channels = manager.ListForPlanner("B", "C");
        Assert.Equal(new[] { "B", "C" }, all(channels.hasMoreElements, channels.nextElement).Select(c => c.getChannel()).OrderBy(c => c));
        Assert.Equal("shop", manager.Show("A").getDescription());
    }

    [Fact]
    public void MappingListAndShowOnlyCompanyZero()
    {
        // The third row carries 5 in the column that get_compnr reads as 0 for the others. List
        // leaves it out although its name lies in range, and show returns null for it.
        ErpServer.Run("INSERT INTO ttadv889 VALUES ('tcmcs001', 1, 'y', 'n', 0), ('tcmcs066', 2, 'n', 'y', 0), ('tcmcs099', 1, 'n', 'n', 5);");
        var manager = new MappingManager();
        MappingIterator mappings = manager.list("tcmcs000", "tcmcs999");
        Assert.Equal(new[] { "tcmcs001", "tcmcs066" }, all(mappings.hasMoreElements, mappings.nextElement).Select(m => m.getTableName()).OrderBy(t => t));
        Mapping shown = manager.show("tcmcs066");
        Assert.Equal(((byte)2, "n", "y", (short)0), (shown.getDalo(), shown.getSdel(), shown.getSupd(), shown.get_compnr()));
        Assert.Null(manager.show("tcmcs099"));
    }

    /// <summary>
    /// The signal rows are P1 with O1, O2 and O4 (O4 has 5 in its third key part), P2 with O3 and
    /// P3 with O5. The last column joins to cprpd100, where C1 has 1, C2 has 2 and C9 has no row.
    /// </summary>
    private const string Signals = @"INSERT INTO cprpd100 VALUES ('C1', 1), ('C2', 2);
        INSERT INTO cprao020 VALUES
        ('P1', 'S1', 1, 'ITEM1', 1, 'O1', '2026-01-05T00:00:00', 1, 10, 1, 'ok', 2, 5.5, '2026-02-01T00:00:00', 3, 0, 'C1'),
        ('P1', 'S1', 1, 'ITEM2', 1, 'O2', '2026-01-06T00:00:00', 1, 10, 0, '', 1, 1.0, '2026-02-10T00:00:00', 1, 0, 'C2'),
        ('P1', 'S1', 5, 'ITEM3', 1, 'O4', '2026-01-06T00:00:00', 1, 10, 0, '', 1, 1.0, '2026-02-10T00:00:00', 1, 0, 'C9'),
        ('P2', 'S1', 1, 'ITEM1', 1, 'O3', '2026-01-05T00:00:00', 1, 10, 0, '', 1, 1.0, '2026-03-01T00:00:00', 1, 0, 'C1'),
        ('P3', 'S1', 1, 'ITEM1', 1, 'O5', '2026-01-05T00:00:00', 1, 10, 0, '', 1, 1.0, '2026-02-01T00:00:00', 1, 0, 'C1');";

    [Fact]
    public void SignalsByItemListShowAndListForPlanner()
    {
        ErpServer.Run(Signals);
        var manager = new SignalsByItemManager();
        // Only the first range is narrowed, so all three P1 rows come back, O4 included.
        SignalsByItemIterator listed = manager.list("P1", "P1", "", "~", 0, 255, "", "~", 0, 255, "", "~", First, Last, 0, 255, 0, short.MaxValue);
        Assert.Equal(new[] { "O1", "O2", "O4" }, all(listed.hasMoreElements, listed.nextElement).Select(s => s.getPlannedOrder()).OrderBy(o => o));

        // Show takes all nine key parts and reads the row's own values, but it leaves
        // planned-by-planner unset.
        SignalsByItem shown = manager.show("P1", "S1", 1, "ITEM1", 1, "O1", new DateTime(2026, 1, 5), 1, 10);
        Assert.Equal((5.5, new DateTime(2026, 2, 1), (byte)2, (short)10, "ok"), (shown.getQuantity(), shown.getSignalDate(), shown.getPriority(), shown.getPositionNumber(), shown.getMessage()));
        Assert.False(shown.hasPlannedByPlanner());

        // Of the P1 to P2 rows, O3's date lies outside 2026-01-15 to 2026-02-15, O2 joins to 2 and
        // O4 joins to no row. Only O1 is left, and its planned-by-planner value 1 comes from the
        // cprpd100 join.
        SignalsByItemIterator planned = manager.listForPlanner("P1", "P2", "", "~", 0, 255, "", "~", 0, 255, "", "~", First, Last, 0, 255, 0, short.MaxValue,
            new DateTime(2026, 1, 15), new DateTime(2026, 2, 15), 1, 1);
        SignalsByItem only = Assert.Single(all(planned.hasMoreElements, planned.nextElement));
        Assert.Equal(("O1", (byte)1), (only.getPlannedOrder(), only.getPlannedByPlanner()));
    }

    [Fact]
    public void AKeyRangeLetsInARowOutsideALaterPartsBoundsWhenAnEarlierPartLiesStrictlyBetween()
    {
        ErpServer.Run(Signals);
        SignalsByItemIterator listed = new SignalsByItemManager().list("P1", "P3", "S1", "S1", 1, 1, "ITEM1", "ITEM1", 1, 1, "", "~", First, Last, 0, 255, 0, short.MaxValue);
        // P2 lies strictly between P1 and P3, so its item may be anything; so may P1's above ITEM1.
        var orders = all(listed.hasMoreElements, listed.nextElement).Select(s => s.getPlannedOrder()).OrderBy(o => o);
        // O4 passes because under P1 its third part 5 exceeds 1. O5 equals the upper bound in
        // every given part, so it is included too.
        Assert.Equal(new[] { "O1", "O2", "O3", "O4", "O5" }, orders);
    }

    [Fact]
    public void PlannedOrdersListForPlannerAndShow()
    {
        // Only the named columns are filled. O2 differs in its last value, O9 lies past O3, and
        // the S2 row belongs to another scenario.
        ErpServer.Run(@"INSERT INTO cprrp100 (plnc, type, orno, pbpl) VALUES ('S1', 1, 'O1', 1), ('S1', 1, 'O2', 2), ('S1', 1, 'O3', 1), ('S1', 1, 'O9', 1), ('S2', 1, 'O1', 1);");
        var manager = new PlannedOrdersManager();
        // Scenario S1, type 1 to 1, orders O1 to O3 and last value 1 to 1 leave only O1 and O3.
        PlannedOrdersIterator orders = manager.ListForPlanner("S1", 1, 1, "O1", "O3", 1, 1);
        Assert.Equal(new[] { "O1", "O3" }, all(orders.hasMoreElements, orders.nextElement).Select(o => o.getPlannedOrder()).OrderBy(o => o));
        PlannedOrders shown = manager.Show("S2", 1, "O1");
        Assert.Equal("O1", shown.getPlannedOrder());
        // The order is found under S2, yet Show leaves the scenario member unset.
        Assert.False(shown.hasScenario());
    }

    /// <summary>
    /// SUB1 has three stores and requests numbered 1 and 2. SUB2 has one store and no requests, and
    /// SUB9 lies outside the list range used below.
    /// </summary>
    private const string Subscriptions = @"INSERT INTO danch320 VALUES ('SUB1', 'first', 30), ('SUB2', 'second', 60), ('SUB9', 'other', 10);
        INSERT INTO danch325 VALUES ('SUB1', 'ST1'), ('SUB1', 'ST2'), ('SUB1', 'ST3'), ('SUB2', 'ST2'), ('SUB9', 'ST1');
        INSERT INTO danch330 VALUES ('SUB1', 1, '2026-01-01T00:00:00', '2026-01-02T00:00:00'), ('SUB1', 2, '2026-01-02T00:00:00', '2026-01-03T00:00:00');";

    private static string[] stores(Subscriptions subscription)
    {
        return Enumerable.Range(0, subscription.sizeStoresBySubscription()).Select(i => subscription.getStoresBySubscriptionAt(i).getStoreId()).OrderBy(s => s).ToArray();
    }

    [Fact]
    public void SubscriptionsShowListAndLastRequestNumber()
    {
        ErpServer.Run(Subscriptions);
        var manager = new SubscriptionsManager();
        // Show fills the nested stores, and each store carries its subscription id.
        Subscriptions shown = manager.show("SUB1");
        Assert.Equal(("first", 30L), (shown.getSubscriptionDescription(), shown.getDefaultTimeOut()));
        Assert.Equal(new[] { "ST1", "ST2", "ST3" }, stores(shown));
        Assert.Equal("SUB1", shown.getStoresBySubscriptionAt(0).getSubscriptionId());

        // The store range also filters the nested stores: SUB1 keeps ST2 and ST3 and drops ST1.
        // SUB9 falls outside the subscription range.
        SubscriptionsIterator listed = manager.list("SUB1", "SUB2", "ST2", "ST3");
        var found = all(listed.hasMoreElements, listed.nextElement).OrderBy(s => s.getSubscriptionId()).ToList();
        Assert.Equal(new[] { "SUB1", "SUB2" }, found.Select(s => s.getSubscriptionId()));
        Assert.Equal(new[] { "ST2", "ST3" }, stores(found[0]));
        Assert.Equal(new[] { "ST2" }, stores(found[1]));

        // The highest request number for SUB1 is 2. SUB2 has no request rows, so it gives null
        // rather than 0.
        Assert.Equal(2L, manager.retrieveLastRequestNumber("SUB1").getLastRequestNumber());
        Assert.Null(manager.retrieveLastRequestNumber("SUB2"));
    }

    [Fact]
    public void ExecuteBatchRunsTheQueuedQueriesInOrderOnce()
    {
        ErpServer.Run("INSERT INTO tcmcs001 VALUES ('kg', 'kilogram'), ('m', 'metre'), ('s', 'second');");
        var manager = new UnitsManager();
        // Queued calls run only at executeBatch. Their results come back as one adapter Iterator
        // of raw business objects in queue order, and a show of a missing key adds nothing.
        manager.addShow("s");
        manager.addList("kg", "m");
        manager.addShow("none");
        Iterator batch = manager.executeBatch();
        // Each raw element is wrapped in Units to read its unit.
        Assert.Equal(new[] { "s", "kg", "m" }, all(batch.hasMoreElements, () => new Units(batch.nextElement()).getUnit()));
        // A second executeBatch yields nothing, so the queue was cleared by the first run.
        Assert.False(manager.executeBatch().hasMoreElements());
    }

    [Fact]
    public void ShowOfAMissingKeyGivesNull()
    {
        // On an empty database, each manager's show returns null for a missing key.
        Assert.Null(new UnitsManager().show("kg"));
        Assert.Null(new ChannelsManager().Show("A"));
        Assert.Null(new EnterpriseUnitsManager().Show(1, "M", "V1", "U1"));
        Assert.Null(new SignalsByItemManager().show("P1", "S1", 1, "ITEM1", 1, "O1", new DateTime(2026, 1, 5), 1, 10));
        Assert.Null(new PlannedOrdersManager().Show("S1", 1, "O1"));
        Assert.Null(new SubscriptionsManager().show("SUB1"));
    }
}
