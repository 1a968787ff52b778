using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class CoLoaderTests
{
    [Fact]
    public void CoLoaders()
    {
        var bal = new CoLoader_BAL();
        var (id, b) = OtherMastersTests.Crud((i, s, b) => { bal.saveCoLoader(i, b, s, "Air", 1); return true; }, bal.selCoLoader, null, x => x.clid, x => x.coLoaderName);
        Assert.Empty(bal.selCoLoader(id, b + 1));
    }
}
