using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    /// <summary>
    /// All tests share the static B, U and R. U is a random six-digit number used both as the
    /// user/branch id and as the suffix of every note and manifest number, so each run only finds
    /// its own rows.
    /// </summary>
    public class OutwardTests
    {
        static Outward_BAL B = new Outward_BAL();
        static int U = new Random().Next(100000, 999999);
        static string R = "OW" + U;
        /// <summary>
        /// An id of 0 inserts a master and a non-zero id updates it. The test re-saves manifest m
        /// with vehicle V2 and expects the change.
        /// </summary>
        long Ogm(int id, string no, string v) => B.InsertUpdateOGMOutwardMaster(id, "O", no, DateTime.Today, "R", U + 1, "", false, "", U, 1, 2, 2, "P", v, 0, "", "");
        long Det(long m, string c, string bag, bool rec) => B.InsertUpdateOGMOutwardDetails(0, (int)m, 1, "A", R + c, bag, "B", c, 1, 0, 1, "", rec, true, U, 0, "NO");
        int Loc(int id, string no) => (int)B.InsertUpdateLocalOutwardMaster(id, U, "L", R + no, 1, "", DateTime.Today, 2, 0, 2, "", false, U, 1, 0);
        bool LDet(int m, string c) => B.InsertUpdateLocalOutwardDetails(0, m, 1, "A", R + c, "", "", 1, 0, 1, "", false, U, 0, true);

        [Fact]
        public void LocalOutwardManifests()
        {
            int m = Loc(0, "L1");
            // Re-saving m with number L2 overwrites L1, so every later lookup expects R + "L2".
            Loc(m, "L2");
            Assert.True(LDet(m, "a") && LDet(m, "b"));
            B.UpdateLocalOutwardIsConfirm(m, true);
            Assert.Equal(R + "L2", B.GET_LocalOutward(m, U, true).Single().manifestNo);
            Assert.Equal(R + "L2", B.selMaxLocalOutwardNo(R).Single().manifestNo);
            var p = B.printLocalOutwardManifest(m);
            Assert.Equal(2, p.Count);
            Assert.Single(B.selLocalOutwardByCNote(U, R + "a"));
            // Removing one of the two details must leave exactly one line on the printed manifest.
            B.delLocalOutwardDetails(p[0].lodId.Value);
            Assert.Single(B.printLocalOutwardManifest(m));
            B.DeleteLocalOutward(m);
            Assert.Empty(B.selLocalOutwardMaster(U, "", ""));
        }

        [Fact]
        public void OGMOutwardManifests()
        {
            long m = Ogm(0, R + "G", "V1"), d = Det(m, "c", R + "B1", false), d2 = Det(m, "d", R + "B2", true);
            B.UpdateOGMOutwardIsConfirm((int)m, true);
            // The update runs after the manifest is confirmed, and the vehicle change must still
            // apply.
            Ogm((int)m, R + "G", "V2");
            Assert.Equal("V2", B.GET_OGMOutward((int)m, 0, true, "", "", U, "").Single().vehicleNo);
            // Only has to run without throwing; the result is not checked.
            B.selOGMOutward(0, 0, -1, "", "", U, "");
            Assert.Equal(R + "G", B.selMaxOGMCode(R, U).Single().ogmNo);
            Assert.Equal(R + "B2", B.selMaxOGMOutwardBagNo(U).Single().bagNo);
            B.updatePaperStatus((int)d, "NO");
            Assert.Equal("NO", B.getOGMOutwardDetail(d).Single().paper);
            Assert.Equal(2, B.printOGMOutwardReceipt((int)m).Count);
            B.selOGMOutwardDetailsByBagMNo(R + "B1", U);
            // Only d2 was saved with the received flag set, so it is the single row expected here.
            Assert.Equal((int)d2, B.GET_OGMInwardforOGMOutward(R + "G").Single().OGMDId);
            // Passing d's own id leaves no other detail holding note "c".
            Assert.Empty(B.checkingDuplicateCNote(R + "c", (int)d));
            B.deleteOGMOutwardDetail(d);
            Assert.Empty(B.checkOGMOutwardDetails(R + "c"));
            B.DeleteOGMOutward((int)m);
            Assert.Empty(B.selOGMOutwardDetailsByOGMNo(R + "G"));
        }

        [Fact]
        public void OutwardPieces()
        {
            // Seeds pieces "1" and "2". Pieces are then saved for "1" and "3", so "2" is the one
            // left pending.
            Db.Sql($"INSERT BookingDetails (bookingId, pCNoteNo) VALUES ({U}, '{R}1'), ({U}, '{R}2')");
            // The string "13" yields the characters '1' and '3'.
            foreach (var c in "13") B.saveOGMOutwardPcsDetails(0, 0, R + c, 1, 0, 1, R);
            var l = B.selOGMOutwardPcsDetailsByGUID(R);
            // Re-saving the first piece by its id changes wtKg to 2 rather than adding a row.
            B.saveOGMOutwardPcsDetails(l[0].ogmopdid.Value, U, R + "1", 2, 0, 2, R);
            Assert.Equal(2, B.selOGMOutwardPcsDetails(0, U).Single().wtKg);
            Assert.Equal(R + "2", B.selPendingOGMOutwardPcs(U).Single().pCNoteNo);
            B.deleteOGMOutwardPcsDetails(l[1].ogmopdid.Value);
            Assert.Single(B.selOGMOutwardPcsDetailsByGUID(R));
        }

        [Fact]
        public void AllotmentIdsAndScans()
        {
            // Bookings e, f and g are seeded; e goes to destination 1, f and g to destination 2.
            // The route from U to U+1 lists destination 1 only.
            Db.Sql($"INSERT BookingMaster (fullCNoteNo, branchId, destination) VALUES ('{R}e', {U}, 1), ('{R}f', {U}, 2), ('{R}g', {U}, 2);"
                + $"INSERT LoadForwardRoute (branchId, forwardedBranchId) VALUES ({U}, {U + 1}); INSERT LoadForwardRouteDestination (routeId, destinationId) VALUES (LAST_INSERT_ID(), 1)");
            Det(Ogm(0, R, ""), "e", "", false);
            // Three bookings exist and e has just been put on a manifest detail, so two are
            // expected as pending.
            Assert.Equal(2, B.SelPendingOGMOutward(U, "", "1,2").Count);
            B.saveCNoteAllotmentIds("e", R + "e", 1, "A", 7, 0, 0);
            Assert.Equal(7, B.getCNoteAlloteIds(R + "e").Single().alBranchId);
            Assert.DoesNotContain(B.selPendingCNoteAllIds(), x => x.fullCNoteNo == R + "e");
            Func<string, string, long> S = (io, c) => B.saveCNoteScanDetails(U, "S", io, "R", "", "", U + 1, "1", R + c, 1);
            Assert.True(S("OUT", "e") > 0 && S("IN", "e") > 0);
            // A second OUT scan of the same note returns -1.
            Assert.Equal(-1, S("OUT", "e"));
            // An OUT scan of f returns -2, a code distinct from the repeat case.
            Assert.Equal(-2, S("OUT", "f"));
        }
    }
}
