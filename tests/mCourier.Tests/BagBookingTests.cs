using mCourier_BAL;
using System;
using System.Linq;
using Xunit;
namespace mCourier.Tests;

public class BagBookingTests
{
    [Fact]
    public void BagBooking()
    {
        int b = new Random().Next(1 << 20) + 4000000;
        var k = new BagBooking_BAL();
        string g = "BB" + b, n = "BK" + b + "-";
        int m = k.InsertUpdateOGMBagBookingMaster(0, b, n + 4, DateTime.Today, "Air", b + 1, "", "", "", "", 5m, 5m, 2, 1);
        k.InsertUpdateOGMBagBookingMaster(0, b, n + 6, DateTime.Today, "Air", b + 2, "", "", "", "", 1m, 1m, 1, 1);
        foreach (var x in new[] { g, g + "x" })
            k.InsertUpdateOGMBagBookingDetail(0, m, 7, x, "O", DateTime.Today, "P", "A", "B", 2m, 2m, 1, 1, 1);
        k.udpateIsConfirm(m);
        k.InsertUpdateOGMBagBookingMaster(m, b, n + 4, DateTime.Today, "Air", b + 1, "", "", "", "", 5m, 5m, 2, 1);
        long d = k.selOGMBagBookingDetails(0, m, 7).Single(x => x.bagNo == g).bagBDID.Value;
        Assert.Equal((2, 6L, true, 1, 0, 0, 1), (k.selOGMBagBookingMaster(b, "", "").Count, k.selMaxOGMBagBookingNo(n)[0].maxNo,
            k.selOGMBagBookingMaster(b, "", "").Single(x => x.bagBMId == m).isConfirm, k.checkBagBooking(b + 1, g).Count,
            k.checkBagBooking(b + 2, g).Count, k.checkBagBooking(b, g, d).Count, k.checkBagBooking(b, g, 0).Count));
        k.deleteOGMBagBookingDetails(d);
        Assert.Single(k.selOGMBagBookingDetails(0, m, 0));
        k.deleteOGMBagBookingMaster(m);
        Assert.Equal((1, 0), (k.selOGMBagBookingMaster(b, "", "").Count, k.selOGMBagBookingDetails(0, m, 0).Count));
    }
}
