/*
 * Reads back the fixture's rows through the entity model and checks field values, navigation
 * between an order and its customer, and that the database refuses an order whose customer does
 * not exist.
 */
namespace Hierarchy_WCFService.Web
{
    using System;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.EntityClient;
    using System.Linq;
    using Xunit;

    public class DataTests : IClassFixture<DataTests.Rows>
    {
        // Customer TSTM1 with orders 990001 and 990002.
        public class Rows : TestRows
        {
            public Rows() : base(990001, "TSTM1")
            {
            }
        }

        [Fact]
        public void AddedRowsReadBack()
        {
            // Opens the model through the connection string named NorthwindEntities, where the
            // other tests use the parameterless constructor.
            using (var context = new NorthwindEntities(new EntityConnection("name=NorthwindEntities")))
            {
                // ToList runs the query in full; Single then throws unless exactly one row came
                // back.
                var customer = context.Customers.Where(c => c.CustomerID == "TSTM1").ToList().Single();
                Assert.Equal("Company TSTM1", customer.CompanyName);
                Assert.Equal("Berlin", customer.City);
                Assert.Null(customer.Phone);
                var order = context.Orders.Where(o => o.OrderID == 990002).ToList().Single();
                Assert.Equal("TSTM1", order.CustomerID);
                Assert.Equal(new DateTime(1996, 7, 4), order.OrderDate);
                Assert.Equal(32.38m, order.Freight);
            }
        }

        [Fact]
        public void RelationsAreFollowed()
        {
            using (var context = new NorthwindEntities())
            {
                var order = context.Orders.Where(o => o.OrderID == 990001).ToList().Single();
                Assert.Equal("TSTM1", order.Customer.CustomerID);
                // Reading order.Customer above is expected to have loaded the reference, so
                // IsLoaded must be true.
                Assert.True(order.CustomerReference.IsLoaded);
                // Order1 and Orders1 are both expected to give back this same object, not another
                // instance.
                Assert.Same(order, order.Order1);
                Assert.Same(order, order.Orders1);
                // Load fetches the customer's orders; the next check expects exactly the fixture's
                // two, compared after sorting.
                order.Customer.Orders.Load();
                Assert.Equal(new[] { 990001, 990002 }, order.Customer.Orders.Select(o => o.OrderID).OrderBy(id => id));
            }
        }

        [Fact]
        public void OrderOfUnknownCustomerIsRefused()
        {
            using (var context = new NorthwindEntities())
            {
                var order = Order.CreateOrder(990009);
                order.CustomerID = "TSTM9";
                context.AddToOrders(order);
                // No customer TSTM9 exists, so saving is expected to fail with UpdateException.
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
        }
    }
}
