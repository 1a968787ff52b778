using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class CityTests
{
    [Fact]
    public void Cities()
    {
        var b = new CityMaster_BAL(); var n = "City" + Random.Shared.Next();
        Assert.True(b.saveCity(0, 1, 2, n, true, 1, 3, 0, "A", "C1"));
        int id = b.findCity(0, false).Single(x => x.CityName == n).cityID.Value;
        Assert.True(b.updateCity(id, 1, 2, n, true, 1, 3, 0, "B", "C2"));
        Assert.Equal("BC2", b.findCity(id, false).Single().category + b.findCity(id, false).Single().cityCode);
        b.DeleteCity(id);
        Assert.Empty(b.findCity(id, false));
    }

    [Fact]
    public void FindCityOnlyBranchCity()
    {
        var b = new CityMaster_BAL(); var n = "City" + Random.Shared.Next();
        b.saveCity(0, 1, 2, n, true, 1, 3, 0, "A", "C1");
        int id = b.findCity(0, false).Single(x => x.CityName == n).cityID.Value;
        Assert.Empty(b.findCity(id, true));
        Db.Sql($"INSERT INTO BranchMaster (cID, branchName) VALUES ({id}, '{n}')");
        Assert.Equal(n, b.findCity(id, true).Single().CityName);
    }
}
