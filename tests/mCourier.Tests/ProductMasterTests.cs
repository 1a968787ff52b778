using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class ProductMasterTests
{
    [Fact]
    public void Products()
    {
        var bal = new ProductMaster_BAL();
        // Crud drives insert, lookup and delete through the given delegates and key selectors.
        OtherMastersTests.Crud((i, s, _) => bal.InsertUpdateProduct(i, s, "AX", 10, "A200", true, true, 1), (i, _) => bal.GET_Product(i), bal.DeleteProduct, x => x.pID, x => x.productName);
    }
}
