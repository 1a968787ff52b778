/*
 * Runs a to-pay credit note through its lifecycle against two bookings that InvoiceTests.Ship
 * creates for r, which is R offset by 30. F, T and D come from InvoiceTests as the date range and
 * note dates.
 */
using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class ToPayCreditNoteTests
    {
        [Fact]
        public void ToPayCreditNotes()
        {
            var b = new ToPayCreditNote_BAL(); int r = R + 30; Ship(r);
            var k = b.selBookingDetailsForCreditNote(r, F, T, r, r + 1); Assert.Equal(2, k.Count);
            long id = b.InsertUpdateToPayCreditNote(0, r, r, r + 1, D, "N" + r, 0, D, D.AddDays(9), 10, 2, 1);
            // Adding k[0] to the note makes that booking unavailable, so only one candidate
            // remains in the next lookup.
            Assert.True(b.InsertUpdateToPayCreditNoteDetail(0, (int)id, "c", k[0].fullCNoteNo, k[0].bID.Value, D, D, "x", "y", 1, 5, 1));
            Assert.Single(b.selBookingDetailsForCreditNote(r, F, T, r, r + 1));
            // The note was saved as "N" + r, so the highest number for prefix "N" and branch r is
            // that value.
            Assert.Equal("N" + r, b.selCreditNoteNo("N", r)[0].MaxCNNo);
            Assert.Single(b.selToPayCreditNoteMaster(r, F, T, 0, 0));
            Assert.Equal(10, b.GET_ToPayCreditNoteMasterByID((int)id, 1)[0].TotalAmount);
            Assert.Single(b.printToPayCreditNoteMasterReceipt((int)id));
            Assert.Single(b.CHK_DuplicateToPayCreditNote(r, "2031-01-14", T, r));
            // Deleting the note empties its printable receipt.
            b.DeleteToPayCreditNote((int)id); Assert.Empty(b.printToPayCreditNoteMasterReceipt((int)id));
        }
    }
}
