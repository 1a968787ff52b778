using mCourier_BAL;
using System;
using System.Linq;
using Xunit;
namespace mCourier.Tests;

public class BagInwardTests
{
    [Fact]
    public void BagInward()
    {
        int b = new Random().Next(1 << 20) + 6000000;
        var f = new OGMBagForward_BAL();
        var i = new BagInward_BAL();
        string g = "IB" + b;
        int m = f.InsertUpdateOGMBagForwardMaster(0, b, "IF" + b, DateTime.Today, "Air", b + 1, "", "", "", "", 5m, 5m, 2, 1);
        foreach (var x in new[] { g, g + "x", g + "y" })
            f.InsertUpdateOGMBagForwardDetail(0, m, 7, x, "O", DateTime.Today, "P", "A", "B", 2m, 2m, 1, 1, 1);
        Assert.Equal(3, i.selPendingBagInward(b, b + 1, "", "", false).Count);
        long im = i.saveBagInwardMaster(0, b + 1, DateTime.Today, "", 1);
        i.saveBagInwardDetails(0, im, m, g, 4.5m, "OK", 1);
        i.saveBagInwardDetails(0, im, m, g + "x", 2m, "Short", 1);
        var d = i.selBagInwardDetails(0, im);
        Assert.Equal((g + "y", 2, 2, "OK", 1, 0), (i.selPendingBagInwardByOGMBFMID(m, false).Single().bagNo, i.selPendingBagInward(0, b + 1, "", "", true).Count,
            d.Count, f.selBagFwdNoTracking("IF" + b).Single(x => x.bagNo == g).recStatus, i.checkBagInward(g, b, b + 1).Count, i.checkBagInward(g, b, b + 2).Count));
        i.deleteBagInwardDetails(d[0].bagIDID.Value);
        Assert.Single(i.selBagInwardDetails(0, im));
        i.deleteBagInwardMaster(im);
        Assert.Empty(i.selBagInwardDetails(0, im));
    }
}
