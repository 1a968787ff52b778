/*
 * Saves a zone under a random name, updates its prefix, active flag and commission, and checks the
 * stored values before deleting it.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class ZoneMasterTests
{
    [Fact]
    public void Zones()
    {
        var b = new ZoneMaster_BAL(); var n = "Zone" + Random.Shared.Next();
        Assert.True(b.saveZone(0, n, "ZN", true, 1, "Head", "Addr", "1", "Main", "2", "z@x", 2.5m, ""));
        int id = b.findZone(0).Single(x => x.zoneName == n).zoneID.Value;
        // updateZone takes the commission after the empty string, unlike saveZone, which takes it
        // before.
        Assert.True(b.updateZone(id, n, "ZM", false, 1, "Head", "Addr", "1", "Main", "2", "z@x", "", 3m));
        var z = b.findZone(id).Single();
        // The commission comes back with two decimals and the flag prints as False, so the
        // expected text is "ZM False 3.00".
        Assert.Equal("ZM False 3.00", $"{z.prefix} {z.active} {z.commPer}");
        b.DeleteZone(id);
        Assert.Empty(b.findZone(id));
    }
}
