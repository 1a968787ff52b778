/*
 * Checks receipt numbering and the receipt lifecycle against an invoice made by InvoiceTests.Inv.
 * It offsets the shared R by 20 so these rows differ from those of the other tests that derive
 * from R.
 */
using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class ReceiptTests
    {
        [Fact]
        public void InvoiceReceipts()
        {
            var b = new Receipt_BAL(); int r = R + 20, id = Inv(r); string v = "RC" + r;
            Assert.Equal(v + "-00001", b.selMaxReceiptNo(v));
            b.saveReceipt(0, id, v + "-00001", F, "", "CASH", "", "", 0, "", "", 18, 100, 1);
            // The second receipt takes its number from selMaxReceiptNo, which gives -00002, so the
            // next number expected is -00003.
            b.saveReceipt(0, id, b.selMaxReceiptNo(v), F, "", "CASH", "", "", 0, "", "", 100, 0, 1);
            Assert.Equal(v + "-00003", b.selMaxReceiptNo("RC-" + r));
            // The balance is expected to be zero after both receipts are saved.
            Assert.Equal(0, b.GET_InvoiceMaster_ForReceipt(id, 0, "", 0, "", "", "", 0, 0, 0)[0].BalAmt);
            var l = b.selInvoiceReceipt(0, id); Assert.Equal(2, l.Count);
            b.delInvoicRecept((int)l[0].irid); Assert.Single(b.selInvoiceReceipt(0, id));
        }
    }
}
