using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class CreditNoteTests
    {
        [Fact]
        public void CreditNotes()
        {
            var b = new CreditNote_BAL(); int r = R + 60, im = Inv(r);
            int id = (int)b.InsertUpdateCreditNote(0, r, "CLIENT", r, "CN" + r, F, "", 10, 0, 0, 0, 0, 0, 0, 10, "x", "B", 1);
            Assert.True(b.InsertUpdateCreditNoteDetails(0, id, im, "p", "a", 4, 1) > 0); b.InsertUpdateCreditNoteDetails(0, id, im, "p", "b", 6, 1);
            Assert.Equal("CN" + r, b.GetMaxCreditNoteNo("CN", r)[0].MaxCNNo);
            Assert.Equal(2, b.GetCreditNotePrint(id, im).Count);
            b.updateIRN(id, "A", D, "IRN", "Q", 1);
            Assert.Equal("IRN", b.GetCreditNoteMaster(0, r, "B", "", r, F, "")[0].IRN);
            b.DeleteCreditNote(id);
            Assert.Empty(b.GetCreditNotePrint(id, 0));
        }
    }
}
