using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class Branch_TransferManifestTests
{
    static int n = new System.Random().Next(1 << 20);
    BranchMaster_BAL b = new BranchMaster_BAL();

    int Save(string s, int sb)
    {
        b.InsertUpdateBranch(0, 1, n, 1, 1, sb, "", "", s, "", "", "", "", "", "", "", "", "", "", "", "", false, false, false, true, sb, 1, false, false, false, false, false);
        return b.GET_LatestBranch().First(x => x.BranchName == s).bID.Value;
    }

    [Fact]
    public void Branches()
    {
        int m = Save("M" + n, 0), s = Save("S" + n, m);
        Assert.Equal(6, b.GET_SubBranch(m).Count + b.GET_SubBranch(m, true).Count + b.selAllowFastBookingBranch(m).Count + b.selLocalHubSubBranch(m).Count);
        b.UpdateActiveBranch(s, false);
        Assert.False(b.GET_Branch(s, 0, 0, 0)[0].isActive);
        new LoadForwardRoute_BAL().saveLoadForwarRouteMaster(0, m, "", "", "", s, 0, default, 1, default, "", 1);
        Assert.Equal(s, b.selBranchForwardedTo(m).Single().bID);
        new PincodeMaster_BAL().InsertUpdatePincode(0, "B" + n, m);
        new AreaMaster_BAL().InsertUpdateArea(0, 1, 1, "", "B" + n, 0, false, false, false, "", "", 1, "", 0);
        Assert.Single(b.GET_BranchCity(0, m));
        b.DeleteBranch(s);
        Assert.Empty(b.GET_Branch(s, 0, 0, 0));
    }

    [Fact]
    public void BranchProducts()
    {
        b.InsertUpdateBranchProductMapping(0, n, 1);
        b.InsertUpdateBranchProductMapping(0, n, 2);
        b.DeleteBranchProductMapping(n, 1);
        Assert.Equal(2, b.GET_BranchProductMapping(0, n).Single().pID);
    }

    [Fact]
    public void InwardBranches()
    {
        int m = Save("I" + n, 0), s = Save("J" + n, m);
        b.saveInwardBranchMaster(0, m, 1, "O", 1);
        b.saveInwardBranchMaster(0, s, 3, "O", 1);
        Assert.Equal(2, b.selInwardBranchMaster(m, "O", "Y").Count);
        b.deleteInwardBranchMaster(b.selInwardBranchMaster(m, "All", "N")[0].ibid.Value);
        Assert.Single(b.selInwardBranchMaster(m, "", "Y"));
    }
}
