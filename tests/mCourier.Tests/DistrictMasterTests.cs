using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class DistrictMasterTests
{
    [Fact]
    public void Districts()
    {
        var b = new DistrictMaster_BAL(); var n = "District" + Random.Shared.Next(); int s = Random.Shared.Next();
        Assert.True(b.saveDistrict(0, n + "A", s, 1) && b.saveDistrict(0, n + "B", s, 1));
        var d = b.findDistrict(0, s);
        Assert.Equal(2, d.Count);
        int id = d[0].distID.Value;
        Assert.True(b.updateDistrict(id, n + "C", s + 1, 1));
        Assert.Equal(n + "C", b.findDistrict(id, 0).Single().distName);
        b.DeleteDistrict(id);
        Assert.Equal(n + "B", b.findDistrict(0, s).Single().distName);
    }
}
