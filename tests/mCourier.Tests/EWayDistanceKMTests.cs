using System;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class EWayDistanceKMTests
{
    [Fact]
    public void EWayDistances()
    {
        var bal = new EWayDistanceKM_BAL();
        var b = Random.Shared.Next(1 << 20, 1 << 30);
        Assert.True(bal.InsertUpdateEWayDistanceKM(0, b, 1, 150, 1) & bal.InsertUpdateEWayDistanceKM(0, b, 2, 420, 1));
        var d = bal.selEWayDistanceKM(0, b);
        bal.InsertUpdateEWayDistanceKM(d[0].EWDisID.Value, b, 1, 160, 1);
        Assert.Equal(160, bal.selEWayDistanceKM(d[0].EWDisID.Value, 0)[0].DistanceKM);
        bal.DeleteEWayDistanceKM(d[1].EWDisID.Value);
        Assert.Single(bal.selEWayDistanceKM(0, b));
    }
}
