/*
 * Exposes a WCF service that returns customers, with their orders loaded, and orders sorted by
 * key. Each call opens a new NorthwindEntities context.
 */
namespace Hierarchy_WCFService.Web
{
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Linq;
    using System.Collections.Generic;

    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class Service1
    {
        [OperationContract]
        public void DoWork()
        {
            return;
        }

        [OperationContract]
        public IEnumerable<Customer> CustomerList()
        {
            var context = new NorthwindEntities();

            var customers = context.Customers.OrderBy(c => c.CustomerID).ToList();

            // Loads each customer's orders explicitly, one query per customer, so the collections
            // are filled before serialization.
            customers.ForEach(c => c.Orders.Load());

            return customers;
        }

        [OperationContract]
        public IEnumerable<Order> OrderList()
        {
            var context = new NorthwindEntities();

            return context.Orders.OrderBy(o => o.OrderID);
        }
    }
}
