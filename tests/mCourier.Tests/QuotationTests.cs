using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class QuotationTests
    {
        [Fact]
        public void Quotations()
        {
            // The offset of 50 from the shared R keeps these rows apart from the other
            // invoice-based tests (+20, +30, +40).
            var b = new Quotation_BAL(); int r = R + 50, q = (int)b.InsertUpdateQuotationMaster(0, "BRANCH", r, "FWD", 0, "SUR", 1, r, 0, 0, 0, false, false);
            Assert.True(b.InsertUpdateQuotationDetails(0, q, "", "DOX", 7, "CITY", 9, "KG", 0, 5, 1, 4, "", "", 0, 0, 1));
            b.InsertUpdateQuotationDetails(0, q, "", "", 7, "STATE", 2, "KG", 0, 5, 1, 3, "", "", 0, 0, 1);
            // The value 9 matches the CITY detail, whose rate is 4.
            Assert.Equal(4, b.selQuotationForBilling(r, "BRANCH", r, 7, "SUR", "DOX", "CITY", 9, 2, "", "")[0].rate);
            // The value 8 matches no CITY detail, and the STATE detail's rate of 3 is expected
            // instead.
            Assert.Equal(3, b.selQuotationForBilling(r, "BRANCH", r, 7, "SUR", "DOX", "CITY", 8, 2, "", "")[0].rate);
            Assert.Single(b.GET_QuatationMasterSearch(r, "", r, "SUR"));
            var l = b.GET_QuatationMaster(q); Assert.Equal(2, l.Count);
            // Deleting one detail leaves one line under the master.
            b.DeleteQuotationDetails(l[0].qdId.Value); Assert.Single(b.GET_QuatationMaster(q));
            b.DeleteQuotationMaster(q); Assert.Empty(b.GET_QuatationMaster(q));
        }
    }
}
