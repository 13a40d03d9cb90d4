/*
 * Exercises the library against a local database file. It points ErpServer at a file in the temp
 * folder, removes any earlier copy and loads data.sql. It then lists units from "a" to "z", shows
 * channel WEB, subscribes two stores and reads that subscription back, and inserts two planned
 * orders before listing scenario 001. The reads of the subscription and of the planned orders come
 * after the calls that create them.
 */
using System;
using System.IO;
using OpenWorld.Adapter.Boi;

// A caller's use of the library, on a fresh stand-in database loaded from data.sql.
ErpServer.Database = Path.Combine(Path.GetTempPath(), "erp-example.db");
// Deleting first makes the script load into an empty file instead of on top of rows a previous run
// left behind; File.Delete does nothing when the file is absent.
File.Delete(ErpServer.Database);
ErpServer.Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.sql")));

UnitsIterator units = new UnitsManager().list("a", "z");
while (units.hasMoreElements())
{
    Units unit = units.nextElement();
    Console.WriteLine($"unit {unit.getUnit()}: {unit.getUnitDescription()}");
}

Channels channel = new ChannelsManager().Show("WEB");
Console.WriteLine($"channel {channel.getChannel()}: {channel.getDescription()}");

var subscriptions = new SubscriptionsManager();
var stores = new ArrayOfStores();
stores.addStoreofSubscription("ST01");
stores.addStoreofSubscription("ST02");
Console.WriteLine($"subscribe SUB1: {subscriptions.subscribestores("SUB1", "northern stores", 60, stores).getSubscribeStoreReturn()}");
Subscriptions subscription = subscriptions.show("SUB1");
Console.Write($"subscription {subscription.getSubscriptionId()}: {subscription.getSubscriptionDescription()}, timeout {subscription.getDefaultTimeOut()}, stores");
for (int i = 0; i < subscription.sizeStoresBySubscription(); i++)
    Console.Write(" " + subscription.getStoresBySubscriptionAt(i).getStoreId());
Console.WriteLine();

var orders = new PlannedOrdersManager();
var records = new RecordSetPlannedOrders();
// Both orders share scenario 001, item WHEEL, type 1 and quantity 4, and only the number differs;
// each goes into the one record set that the insert receives.
foreach (string number in new[] { "PO000002", "PO000003" })
{
    var order = new PlannedOrders();
    order.setScenario("001");
    order.setOrderType(1);
    order.setPlannedOrder(number);
    order.setPlanItem("WHEEL");
    order.setPlannedByPlanner(1);
    order.setTotalOrderQuantity(4);
    records.addPlannedOrders(order);
}
Console.WriteLine($"insert planned orders: {orders.InsertForPlanner(records, 0).getCreateResultPlannedOrdersFlag()}");
PlannedOrdersIterator planned = orders.ListForPlanner("001", 0, 255, "", "~", 0, 255);
while (planned.hasMoreElements())
{
    PlannedOrders order = planned.nextElement();
    Console.WriteLine($"planned order {order.getPlannedOrder()}, type {order.getOrderType()}");
}
