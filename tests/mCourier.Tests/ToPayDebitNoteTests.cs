/*
 * Runs a to-pay debit note through its lifecycle against two bookings that InvoiceTests.Ship
 * creates for r, which is R offset by 40, using InvoiceTests' F, T and D.
 */
using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class ToPayDebitNoteTests
    {
        [Fact]
        public void ToPayDebitNotes()
        {
            var b = new ToPayDebitNote_BAL(); int r = R + 40; Ship(r);
            var k = b.selBookingDetailsForDebitNote(r, F, T, r, r + 1); Assert.Equal(2, k.Count);
            long id = b.InsertUpdateToPayDebitNote(0, r, r, r + 1, D, "N" + r, D, D.AddDays(9), 10, 2, 1);
            // Linking k[0] to the note removes it from the candidates, so the following lookup
            // returns a single booking.
            Assert.True(b.InsertUpdateToPayDebitNoteDetails(0, (int)id, "c", k[0].fullCNoteNo, k[0].bID.Value, 0, D, D, "x", "y", 1, 5, "o", "f", 1, 1, 1, "D"));
            Assert.Single(b.selBookingDetailsForDebitNote(r, F, T, r, r + 1));
            // The number lookup on the debit BAL is named selCreditNoteNo but returns MaxDBNoteNo,
            // which is expected to equal the saved "N" + r.
            Assert.Equal("N" + r, b.selCreditNoteNo("N", r)[0].MaxDBNoteNo);
            Assert.Single(b.selToPayDebitNoteMaster(r, F, T, 0, 0, 1));
            Assert.Equal(10, b.GET_ToPayDebitNoteMasterByID((int)id, 1)[0].TotalAmount);
            Assert.Single(b.printToPayDebitNoteMasterReceipt((int)id));
            Assert.Single(b.CHK_DuplicateToPayDebitNote(r, "2031-01-14", T, r + 1));
            // Deleting the note empties its printable receipt.
            b.DeleteToPayDebitNote((int)id); Assert.Empty(b.printToPayDebitNoteMasterReceipt((int)id));
        }
    }
}
