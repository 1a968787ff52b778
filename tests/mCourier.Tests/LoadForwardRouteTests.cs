using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class LoadForwardRouteTests
{
    [Fact]
    public void LoadForwardRoutes()
    {
        int n = new System.Random().Next(1 << 20);
        var r = new LoadForwardRoute_BAL();
        int Save(int id, string t, string s) => r.saveLoadForwarRouteMaster(id, n, t, "", s, n, 0, default, 5, default, "", 1);
        int id = Save(0, "T", "");
        Save(0, "U", "");
        Assert.Equal(id, Save(id, "T", "R"));
        Assert.Equal("R", r.selLoadForwardRoute(n, "T", n).Single().routeName);
        r.saveLoadForardRouteDestination(0, id, 7, 1);
        r.saveLoadForardRouteDestination(0, id, 9, 1);
        Assert.Equal(16, r.selLoadForwardCity(n, n).Sum(x => x.DestinationId));
        r.deleteRouteDestination(r.getLoadForwarRoute(id)[0].rdid.Value);
        Assert.Single(r.getLoadForwarRoute(id));
    }
}
