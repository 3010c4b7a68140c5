/*
 * Adds the given customers, each with two orders, in one SaveChanges, and on Dispose deletes every
 * order and customer belonging to those customer IDs. The constructor calls Dispose first, so
 * leftovers from an earlier run are cleared before the inserts.
 */
namespace Hierarchy_WCFService.Web
{
    using System;
    using System.Linq;

    /// <summary>
    /// Customers with two orders each, added through NorthwindEntities and removed again, so that
    /// the tests run again and again on the same database.
    /// </summary>
    public class TestRows : IDisposable
    {
        private readonly string[] customerIDs;

        public TestRows(int firstOrderID, params string[] customerIDs)
        {
            // Must be set before the call to Dispose below, which reads it to find the rows to
            // delete.
            this.customerIDs = customerIDs;
            // A run that stopped halfway may have left its rows behind.
            this.Dispose();
            using (var context = new NorthwindEntities())
            {
                foreach (var customerID in customerIDs)
                {
                    var customer = Customer.CreateCustomer(customerID, "Company " + customerID);
                    customer.City = "Berlin";
                    context.AddToCustomers(customer);
                    // Order IDs count on from firstOrderID: base(990101, "TSTS1", "TSTS2") gives
                    // 990101 and 990102 to TSTS1, then 990103 and 990104 to TSTS2.
                    for (var orderID = firstOrderID; orderID < firstOrderID + 2; orderID++)
                    {
                        var order = Order.CreateOrder(orderID);
                        order.CustomerID = customerID;
                        order.OrderDate = new DateTime(1996, 7, 4);
                        order.Freight = 32.38m;
                        context.AddToOrders(order);
                    }
                    firstOrderID += 2;
                }
                context.SaveChanges();
            }
        }

        public void Dispose()
        {
            using (var context = new NorthwindEntities())
            {
                var ids = this.customerIDs;
                // Orders are picked by customer, not by order ID, so any order of these customers
                // is removed.
                foreach (var order in context.Orders.Where(o => ids.Contains(o.CustomerID)).ToList())
                {
                    context.DeleteObject(order);
                }
                foreach (var customer in context.Customers.Where(c => ids.Contains(c.CustomerID)).ToList())
                {
                    context.DeleteObject(customer);
                }
                context.SaveChanges();
            }
        }
    }
}
