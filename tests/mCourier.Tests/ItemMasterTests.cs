using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class ItemMasterTests
{
    readonly ItemMaster_BAL bal = new();

    [Fact]
    public void Items() => OtherMastersTests.Crud((i, s, b) => bal.InsertUpdateItemMaster(i, s, "Carton", 2.25m, b, 4, 1), bal.selItemMaster, bal.DeleteItemMaster, x => x.ItemId, x => x.ItemName);

    [Fact]
    public void ClientItems()
    {
        var b = new System.Random().Next(1 << 20, 1 << 30);
        var id = bal.InsertUpdateItemClientMaster(0, 1, 5, b, 1);
        Assert.True(id > 0 && bal.InsertUpdateItemClientMaster(0, 2, 5, b, 1) > id);
        Assert.Equal(0, bal.InsertUpdateItemClientMaster(0, 1, 5, b, 1));
        Assert.Equal(id, bal.InsertUpdateItemClientMaster(id, 1, 6, b, 1));
        Assert.Equal(new int?[] { 6, 5 }, bal.SelItemClientMaster(0, b, 0, 0).Select(x => x.ClientId));
        bal.DeleteItemClientMaster(id);
        Assert.Empty(bal.SelItemClientMaster(0, b, 1, 0));
    }
}
