using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class PincodeMasterTests
{
    /// <summary>
    /// n is static, so both tests use the same branch id n below 2^20.
    /// </summary>
    static int n = new System.Random().Next(1 << 20);
    PincodeMaster_BAL p = new PincodeMaster_BAL();

    [Fact]
    public void Pincodes()
    {
        p.InsertUpdatePincode(0, "A" + n, n);
        p.InsertUpdatePincode(0, "B" + n, n);
        int id = p.GET_LatestPincode().First(x => x.branchId == n).id.Value;
        Assert.Single(p.checkPincode(0, "B" + n));
        // Passing the row's own id excludes it, so an empty result shows that id is B's row.
        Assert.Empty(p.checkPincode(id, "B" + n));
        p.UpdatePincodeAltBranch(id, n + 1);
        Assert.Single(p.GET_BranchPincode(n + 1));
        p.DeletePincode(id);
        // One of the two pincodes must remain after the delete.
        Assert.Single(p.GET_Pincode(0, n));
    }

    [Fact]
    public void PincodeProducts()
    {
        p.InsertUpdatePincodeProduct(0, n, 1, 1);
        p.InsertUpdatePincodeProduct(0, n, 2, 1);
        // Deleting product 1 must leave product 2 as the only mapping for n.
        p.DeletePincodeProduct(n, 1);
        Assert.Equal(2, p.GET_PincodeProduct(n).Single().productId);
    }
}
