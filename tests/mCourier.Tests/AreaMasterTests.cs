using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class AreaMasterTests
{
    [Fact]
    public void Areas()
    {
        int n = new System.Random().Next(1 << 20);
        var a = new AreaMaster_BAL();
        void Save(int id, string s) => a.InsertUpdateArea(id, 1, n, s, "", 0, true, false, false, "", "", 1, "", 5);
        Save(0, "A");
        Save(0, "B");
        int id = a.GET_Area(0, 1, n)[0].areaID.Value;
        a.UpdateAreaAltBranchId(id, n);
        a.UpdateAreaVerify(id, true);
        a.updateAreaRejected(id, true, 1);
        Save(id, "C");
        Assert.Equal("C", a.GET_AltBranchArea(n).Single(x => x.isRejected == true).areaName);
        a.DeleteArea(id);
        Assert.Single(a.GET_Area(0, 0, n));
    }
}
