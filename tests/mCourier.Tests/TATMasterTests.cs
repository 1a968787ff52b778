/*
 * Saves two transit-time rows for a random client, deletes the one found first, and expects the
 * 36-hour row to remain. The test therefore holds only if GET_TATMaster lists the 24-hour row
 * first.
 */
using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class TATMasterTests
{
    [Fact]
    public void TransitTimes()
    {
        int n = new System.Random().Next(1 << 20);
        var t = new TATMaster_BAL();
        t.InsertUpdateTAT(0, "C", n, 1, 2, 1, 24, 1);
        t.InsertUpdateTAT(0, "C", n, 1, 3, 1, 36, 1);
        int id = t.GET_TATMaster(0).First(x => x.clientID == n).tatId.Value;
        t.DeleteTAT(id);
        Assert.Equal(36, t.GET_TATMaster(0).Single(x => x.clientID == n).tatHours);
    }
}
