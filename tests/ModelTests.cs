/*
 * Checks that Customer.CreateCustomer throws ConstraintException when given a null company name.
 */
namespace Hierarchy_WCFService.Web
{
    using System.Data;
    using Xunit;

    public class ModelTests
    {
        [Fact]
        public void CreateCustomerRefusesNullCompanyName()
        {
            Assert.Throws<ConstraintException>(() => Customer.CreateCustomer("ALFKI", null));
        }
    }
}
