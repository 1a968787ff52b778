using mCourier_BAL;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class DeliveryStatementTests
    {
        [Fact]
        public void DeliveryStatements()
        {
            var b = new DeliveryStatement_BAL(); int r = R + 80; Ship(r);
            var k = b.GET_DelStaReceive(F, T, r + 1, ""); Assert.Equal(2, k.Count); Assert.Equal(2, b.GET_DelStaPay(F, T, r, "DOX").Count);
            long id = b.InsertUpdateDelStaMaster(0, "DOX", "REC", "DS" + r, D, D, D, 10, 0, 10, r + 1, r, 1);
            Assert.True(b.InsertUpdateDelStaDetails(0, (int)id, "DOX", D, "o", "b", k[0].fullCNoteNo, "D", D, "1", 1, 1, 1, 1, 5, 1));
            Assert.Single(b.GET_DelStaReceive(F, T, r + 1, "DOX")); Assert.Equal("DS" + r, b.selMaxDelStaNo("DS", r + 1)[0].MaxDSMNo);
            b.UpdateAdjAmount((int)id, 2, 8); Assert.Equal(8, b.GET_DelStaMaster(0, r + 1, "REC", F, T)[0].netAmt);
            b.delDelStatement((int)id); Assert.Empty(b.GET_DelStaMaster((int)id, 0, "", "", ""));
        }
    }
}
