/*
 * Calls service operations over HTTP with empty SOAP bodies and checks the XML answers against
 * customers and orders that the Rows fixture adds once before the class's tests and removes after
 * them. Call builds the envelope, names the operation in the SOAPAction header and hands back the
 * operation's Response element. The tests then read data-contract elements in the Data namespace
 * and follow z:Ref links back to elements marked with z:Id.
 */
namespace Hierarchy_WCFService.Web
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using Xunit;

    /// <summary>
    /// Posts SOAP 1.1 requests to Service1.svc as host/start serves it, at the address that
    /// host/nginx.conf listens on.
    /// </summary>
    public class ServiceTests : IClassFixture<ServiceTests.Rows>
    {
        private static readonly string Address = "http://" + Regex.Match(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nginx.conf")), @"listen ([^;]+);").Groups[1].Value + "/Service1.svc";
        private static readonly XNamespace Data = "http://schemas.datacontract.org/2004/07/Hierarchy_WCFService.Web";
        private static readonly XNamespace Serialization = "http://schemas.microsoft.com/2003/10/Serialization/";

        // Customers TSTS1 with orders 990101 and 990102, TSTS2 with 990103 and 990104.
        public class Rows : TestRows
        {
            public Rows() : base(990101, "TSTS1", "TSTS2")
            {
            }
        }

        private static XElement Call(string operation)
        {
            using (var client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"urn:Service1/" + operation + "\"";
                // The Body holds only an empty element named after the operation, so each
                // operation is called without arguments.
                var answer = client.UploadString(Address, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + " /></s:Body></s:Envelope>");
                // The lookup uses the bare name in no namespace, and Single throws unless exactly
                // one such element is in the answer.
                return XDocument.Parse(answer).Descendants(operation + "Response").Single();
            }
        }

        [Fact]
        public void DoWorkAnswersEmpty()
        {
            Assert.False(Call("DoWork").HasElements);
        }

        [Fact]
        public void CustomerListHoldsCustomersByIDWithTheirOrders()
        {
            var customers = Call("CustomerList").Element("CustomerListResult").Elements(Data + "Customer").ToList();
            var ids = customers.Select(c => (string)c.Element(Data + "CustomerID")).ToList();
            // Ordinal comparison, so the IDs must already come sorted by character code.
            Assert.Equal(ids.OrderBy(id => id, StringComparer.Ordinal), ids);
            Assert.Contains("TSTS1", ids);
            var orders = customers.Single(c => (string)c.Element(Data + "CustomerID") == "TSTS2").Element(Data + "Orders").Elements(Data + "Order");
            Assert.Equal(new[] { 990103, 990104 }, orders.Select(o => (int)o.Element(Data + "OrderID")).OrderBy(id => id));
        }

        [Fact]
        public void OrderListHoldsOrdersByID()
        {
            var result = Call("OrderList");
            // An order already written inside an earlier one's customer stands as a z:Ref to it.
            var written = result.Descendants().Where(e => e.Attribute(Serialization + "Id") != null).ToDictionary(e => e.Attribute(Serialization + "Id").Value);
            // Each z:Ref entry is replaced by the element it points to before its OrderID is read.
            var ids = result.Element("OrderListResult").Elements(Data + "Order")
                .Select(o => o.Attribute(Serialization + "Ref") == null ? o : written[o.Attribute(Serialization + "Ref").Value])
                .Select(o => (int)o.Element(Data + "OrderID")).ToList();
            Assert.Equal(ids.OrderBy(id => id), ids);
            // Only IDs between 990100 and 990200 are kept, so orders from other rows in the
            // database do not disturb the check.
            Assert.Equal(new[] { 990101, 990102, 990103, 990104 }, ids.Where(id => id > 990100 && id < 990200));
        }
    }
}
