using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class CountryMasterTests
{
    [Fact]
    public void Countries()
    {
        var b = new CountryMaster_BAL(); var n = "Country" + Random.Shared.Next();
        Assert.True(b.saveCountry(0, n, 1));
        int id = b.findCountry(0).Single(x => x.countryName == n).countryID.Value;
        Assert.True(b.updateContry(id, n + "X", 1));
        Assert.False(b.updateContry(-1, n, 1));
        Assert.Equal(n + "X", b.findCountry(id).Single().countryName);
        b.DeleteCountry(id);
        Assert.Empty(b.findCountry(id));
    }
}
