/*
 * Runs the shared OtherMastersTests.Crud routine over vehicles, and then checks the OGM vehicle
 * lookup and deletion for the b it returns.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class VehicleMasterTests
{
    [Fact]
    public void Vehicles()
    {
        var bal = new VehicleMaster_BAL();
        var t = DateTime.Today;
        // The save lambda passes i > 0 as the update flag, so calls with id 0 insert.
        var (id, b) = OtherMastersTests.Crud((i, s, b) => bal.InsertUpdateVechicleMaster(i, s, "Self", "Tata", "Own", "Ravi", "E1", "C1", "2020", "9T", t, t, t, t.AddYears(1),
            "LIC", "", "", "", t, t, "", "", i > 0, 1, b), bal.selVechicleMaster, null, x => x.VehicleID, x => x.VehicleNo);
        Assert.Equal(id, bal.selOGMVechicleMaster(b).Single().VehicleID);
        bal.DeleteVechicleMaster(id);
        // After id is deleted, exactly one vehicle is expected to remain under b.
        Assert.Single(bal.selVechicleMaster(0, b));
    }
}
