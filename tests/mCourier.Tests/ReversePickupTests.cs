/*
 * Saves two reverse pickups for a random branch B, updates one pickup's status and details, and
 * then checks the filtered, log and device-number lookups.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    public class ReversePickupTests
    {
        [Fact]
        public void ReversePickups()
        {
            var r = new ReversePickup_BAL(); int B = new Random().Next(100000, 999999);
            int id = r.SaveReversePickup(0, B, 1, "2024-02-01", "C", "Asha", "9", "D" + B, "", "", "", "", "", 7);
            r.SaveReversePickup(0, B, 1, "2024-02-03", "C", "Ravi", "9", "E" + B, "", "", "", "", "", 7);
            r.updatePickupStatus(id, "Picked", "2024-02-02", "", "ok", 7);
            // Saving with an existing id updates that row and returns the same id instead of
            // creating a new one.
            Assert.Equal(id, r.SaveReversePickup(id, B, 1, "2024-02-01", "C", "Asha K", "9", "D" + B, "", "", "", "", "", 7));
            // The "All" status with a date range that covers both pickup dates returns both rows.
            Assert.Equal(2, r.selReversePickup(B, 0, "2024-02-01", "2024-02-03", "All").Count);
            var p = r.selReversePickup(B, 1, "", "", "Picked").Single();
            Assert.Equal((id, "Asha K", "Picked"), (p.RPId.Value, p.CustomerName, p.pickupStatus));
            // The status update writes exactly one log row, which carries its remark.
            Assert.Equal("ok", r.selReversePickupLogs(id).Single().pickupRemarks);
            Assert.Equal("Ravi", r.selRevPickupByDeviceNumber("E" + B).Single().CustomerName);
        }
    }
}
