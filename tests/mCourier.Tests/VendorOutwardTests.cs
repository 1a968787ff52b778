/*
 * Builds a vendor outward master with two detail lines for a random vendor u. It then checks the
 * lookups, deletes one line, and finally deletes the master together with its remaining line.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    public class VendorOutwardTests
    {
        [Fact]
        public void VendorOutward()
        {
            var b = new VendorOutward_BAL();
            int u = new Random().Next(100000, 999999);
            string r = "VO" + u;
            // M saves the master with number r + no. Called with an existing id, it updates that
            // master and renumbers it.
            Func<long, string, long> M = (id, no) => b.InsertUpdateVendorOutwardMaster(id, u, "V", r + no, DateTime.Today, 1, "T", "L", "", 1);
            long m = M(0, "1");
            // Renumbers the same master to r + "2", so the lookups below see one master with that
            // number.
            M(m, "2");
            b.InsertUpdateVendorOutwardDetails(0, m, 1, "A", r, "1", "B", 1.5m, 1, "", 1);
            b.InsertUpdateVendorOutwardDetails(0, m, 1, "A", r, "2", "B", 2, 1, "", 1);
            var l = b.GET_VendorOutwardDetail(m, 0);
            Assert.Equal(2, l.Count);
            Assert.Equal(r + "2", b.GET_VendorOutwardMaster(0, 0, 0, "", "", u, "").Single().VONo);
            Assert.Equal(r + "2", b.SelMaxVONo(r, u).Single().VONo);
            b.DeleteVendorOutwardDetail(l[0].VODId.Value);
            Assert.Single(b.GET_VendorOutwardDetail(m, 0));
            b.DeleteVendorOutward(m);
            // Deleting the master also removes its remaining detail line.
            Assert.Empty(b.GET_VendorOutwardDetail(m, 0));
        }
    }
}
