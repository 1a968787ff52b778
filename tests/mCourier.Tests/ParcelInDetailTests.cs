using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    public class ParcelInDetailTests
    {
        [Fact]
        public void ParcelInDetails()
        {
            var p = new ParcelInDetail_BAL(); int B = new Random().Next(100000, 999999);
            long id = p.InsertUpdateParcelInDetail(0, new DateTime(2024, 3, 1), 1, "1", "P", "PI" + B, B, 2, 1, 0, 1, 0, "", "", 7, 5, true);
            p.InsertUpdateParcelInDetail(0, new DateTime(2024, 3, 2), 1, "2", "P", "PJ" + B, B, 2, 1, 0, 1, 0, "", "", 7, 0, false);
            // Saving with an existing id must return that same id and update noOfPcs to 4.
            Assert.Equal(id, p.InsertUpdateParcelInDetail((int)id, new DateTime(2024, 3, 1), 1, "1", "P", "PI" + B, B, 2, 1, 0, 4, 0, "", "", 7, 5, true));
            // The date range 1 to 2 March covers both entries.
            Assert.Equal(2, p.SEL_ParcelInDetail(0, B, 2, "2024-03-01", "2024-03-02", "").Count);
            var d = p.SEL_ParcelInDetail(0, B, 0, "", "", "PI" + B).Single();
            // Tuple comparison checks the pieces and the to-pay amount together; 5m is a decimal.
            Assert.Equal((4, 5m), (d.noOfPcs.Value, d.ToPayAmount.Value));
            p.DeleteParcelInDetail((int)id);
            // After the delete, only the PJ entry is left for branch B.
            Assert.Equal("PJ" + B, p.SEL_ParcelInDetail(0, B, 0, "", "", "").Single().fullCNoteNo);
        }
    }
}
