using mCourier_BAL;
using System;
using System.Linq;
using Xunit;
namespace mCourier.Tests;

public class OGMBagForwardTests
{
    [Fact]
    public void BagForwardingAndTracking()
    {
        int b = new Random().Next(1 << 20) + 5000000;
        var f = new OGMBagForward_BAL();
        string g = "FB" + b, n = "BF" + b + "-";
        int m = f.InsertUpdateOGMBagForwardMaster(0, b, n + 1, DateTime.Today, "Air", b + 1, "", "", "", "", 5m, 5m, 2, 1);
        int m2 = f.InsertUpdateOGMBagForwardMaster(0, b + 1, n + 2, DateTime.Today.AddDays(1), "Road", b + 2, "", "", "", "", 1m, 1m, 1, 1);
        foreach (var (x, id) in new[] { (g, m), (g + "x", m), (g, m2) })
            f.InsertUpdateOGMBagForwardDetail(0, id, 7, x, "O", DateTime.Today, "P", "A", "B", 2m, 2m, 1, 1, 1);
        f.udpateIsConfirm(m);
        f.InsertUpdateOGMBagForwardMaster(m, b, n + 1, DateTime.Today, "Air", b + 1, "", "", "", "", 5m, 5m, 2, 1);
        long d = f.selOGMBagForwardDetails(0, m, 0).Single(x => x.bagNo == g).bagFDID.Value;
        Assert.Equal((true, 2, 2L, 2, 1, 0, 1), (f.selOGMBagForwardMaster(b, "", "").Single().isConfirm,
            f.selOGMBagForwardMaster(0, $"{DateTime.Today:yyyy-MM-dd}", "").Count(x => x.bagFNo.StartsWith(n)), f.selMaxOGMBasNo(n)[0].maxNo,
            f.selBagFwdNoTracking(n + 1).Count, f.checkBagForward(b + 1, g).Count, f.checkBagForward(b, g, d).Count, f.checkBagForward(b, g, 0).Count));
        Assert.Equal(new[] { b + 1, b + 2 }, f.selBagNoTracking(g).Select(x => x.forwardTo.Value));
        f.deleteOGMBagForwardDetails(d);
        Assert.Single(f.selOGMBagForwardDetails(0, m, 0));
        f.deleteOGMBagForwardMaster(m);
        Assert.Empty(f.selOGMBagForwardMaster(b, "", ""));
    }
}
