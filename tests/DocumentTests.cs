/*
 * Tests the document classes in memory, with no database file, since the class does not derive
 * from DatabaseTest. It checks the vector accessors (add, insert at, set at, remove at, remove by
 * reference, remove all, size) on several collections. It also covers documents nested inside
 * other documents, the error wrapper returned by planned-order deletion, the typed ROUParameters
 * iterator over the adapter Iterator, a wrapper built around another document, members that were
 * never set, and the exception thrown when an index is out of range. Each test reads values back
 * through getters and compares them by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class DocumentTests
{
    /// <summary>
    /// Builds an order with only its number set, so the vector tests can identify each order by
    /// that number.
    /// </summary>
    private static PlannedOrders order(string number)
    {
        var order = new PlannedOrders();
        order.setPlannedOrder(number);
        return order;
    }

    /// <summary>
    /// Reads the order numbers in index order through size and get-at, so a check compares both
    /// content and position.
    /// </summary>
    private static string[] orders(PlannedOrderDetails details)
    {
        return Enumerable.Range(0, details.sizePlannedOrders()).Select(i => details.getPlannedOrdersAt(i).getPlannedOrder()).ToArray();
    }

    [Fact]
    public void PlannedOrderDetailsHoldsOrdersLinesMovementsAndCapacityUse()
    {
        var details = new PlannedOrderDetails();
        PlannedOrders third = order("C");
        details.addPlannedOrders(order("A"));
        details.addPlannedOrders(third);
        // Inserting at index 1 turns A, C into A, B, C, which shifts C to index 2.
        details.insertPlannedOrdersAt(order("B"), 1);
        Assert.Equal(new[] { "A", "B", "C" }, orders(details));
        // Set-at swaps A for D without changing the count. Removing index 1 then drops B, which
        // leaves D, C.
        details.setPlannedOrdersAt(order("D"), 0);
        details.removePlannedOrdersAt(1);
        Assert.Equal(new[] { "D", "C" }, orders(details));
        // Removal by reference matches the stored instance. A new order with the equal number D is
        // not matched and returns false.
        Assert.True(details.removePlannedOrders(third));
        Assert.False(details.removePlannedOrders(order("D")));
        Assert.Equal(new[] { "D" }, orders(details));
        details.removeAllPlannedOrders();
        Assert.Equal(0, details.sizePlannedOrders());

        // These vectors are separate from the orders vector, so clearing the orders leaves them
        // free to fill from empty.
        var line = new PlannedOrderLine();
        line.setPlannedOrder("D");
        details.addPlannedOrderLine(line);
        var movement = new PlannedInventoryMovementsByItem();
        details.addPlannedInventoryMovementsByItem(movement);
        details.addPlannedCapacityUse(new PlannedCapacityUse());
        // Inserting at 0 after one add gives two capacity-use entries, as the size check below
        // confirms.
        details.insertPlannedCapacityUseAt(new PlannedCapacityUse(), 0);
        Assert.Equal("D", details.getPlannedOrderLineAt(0).getPlannedOrder());
        Assert.True(details.removePlannedInventoryMovementsByItem(movement));
        Assert.Equal(0, details.sizePlannedInventoryMovementsByItem());
        Assert.Equal(2, details.sizePlannedCapacityUse());
        details.removeAllPlannedCapacityUse();
        Assert.Equal(0, details.sizePlannedCapacityUse());
    }

    [Fact]
    public void PlannedOrdersHoldLinesThatHoldCapacityUse()
    {
        PlannedOrders planned = order("PO1");
        var line = new PlannedOrderLine();
        line.setPositionNumber(10);
        line.setOrderQuantity(2.5);
        var use = new PlannedCapacityUse();
        line.addPlannedCapacityUse(use);
        planned.addPlannedOrderLine(line);

        // Removing the capacity use through the stored line also empties line, so the line read
        // back shares its capacity-use vector with the line that was added.
        PlannedOrderLine stored = planned.getPlannedOrderLineAt(0);
        Assert.Equal(10, stored.getPositionNumber());
        Assert.Equal(2.5, stored.getOrderQuantity());
        Assert.True(stored.removePlannedCapacityUse(use));
        Assert.Equal(0, line.sizePlannedCapacityUse());
    }

    [Fact]
    public void ArrayOfStoresHoldsStrings()
    {
        var stores = new ArrayOfStores();
        stores.addStoreofSubscription("S1");
        stores.addStoreofSubscription("S3");
        stores.insertStoreofSubscriptionAt("S2", 1);
        // Trace: S1, S3, then S1, S2, S3 after the insert, then S1, S2, S4 after the set, then S2,
        // S4 after removing index 0.
        stores.setStoreofSubscriptionAt("S4", 2);
        stores.removeStoreofSubscriptionAt(0);
        Assert.Equal(new[] { "S2", "S4" }, Enumerable.Range(0, stores.sizeStoreofSubscription()).Select(stores.getStoreofSubscriptionAt));
        stores.removeAllStoreofSubscription();
        Assert.Equal(0, stores.sizeStoreofSubscription());
    }

    [Fact]
    public void PlnOrdDLLReturnHoldsItsErrorWrapper()
    {
        var result = new PlnOrdDLLReturn();
        // The error wrapper stays null until it is set.
        Assert.Null(result.getPlnOrdErrWrapper());
        var error = new PlnOrdErrorStruc();
        error.setFailedScenario("001");
        error.setFailedOrderType(2);
        error.setFailedPlannedOrder("PO7");
        error.setErrorString("locked");
        var wrapper = new PlnOrdErrWrapper();
        wrapper.addPlnOrdErrorStruc(error);
        result.setPlnOrdErrWrapper(wrapper);
        result.setDeleteAllSucessFailed(1);

        PlnOrdErrorStruc stored = result.getPlnOrdErrWrapper().getPlnOrdErrorStrucAt(0);
        Assert.Equal(1, result.getDeleteAllSucessFailed());
        // The failed order type is read back as a byte.
        Assert.Equal(("001", (byte)2, "PO7", "locked"), (stored.getFailedScenario(), stored.getFailedOrderType(), stored.getFailedPlannedOrder(), stored.getErrorString()));
    }

    [Fact]
    public void ROUParametersIteratorWalksTheAdapterIterator()
    {
        // The adapter Iterator fetches its first element in its constructor, and the typed
        // iterator yields each business object as a ROUParameters.
        var iterator = new ROUParameters.ROUParametersIterator(new Iterator(new BusinessObject[] { new ROUParameters.ROUParameters(), new ROUParameters.ROUParameters() }));
        var seen = new List<ROUParameters.ROUParameters>();
        while (iterator.hasMoreElements())
            seen.Add(iterator.nextElement());
        Assert.Equal(2, seen.Count);
    }

    [Fact]
    public void AWrapperSharesTheValuesOfWhatItWraps()
    {
        var unit = new Units();
        unit.setUnit("kg");
        // The wrapper shares state both ways: the description set on view shows on unit, and the
        // unit set on unit shows on view.
        var view = new Units(unit);
        view.setUnitDescription("kilogram");
        Assert.Equal("kg", view.getUnit());
        Assert.Equal("kilogram", unit.getUnitDescription());
    }

    [Fact]
    public void AnUnsetMemberThrowsOnlyWhenFailOnErrorIsGiven()
    {
        // An unset unit throws, while an unset channel returns null and reports false from
        // hasChannel.
        Assert.Throws<InvalidOperationException>(() => new Units().getUnit());
        Assert.Null(new Channels().getChannel());
        Assert.False(new Channels().hasChannel());
    }

    [Fact]
    public void RemovingOutsideAVectorThrowsNamingIt()
    {
        var details = new PlannedOrderDetails();
        details.addPlannedOrders(order("A"));
        // One element means index 1 is out of range. The exception names the vector field as its
        // parameter.
        var e = Assert.Throws<ArgumentOutOfRangeException>(() => details.removePlannedOrdersAt(1));
        Assert.Equal("v_PlannedOrders", e.ParamName);
    }
}
