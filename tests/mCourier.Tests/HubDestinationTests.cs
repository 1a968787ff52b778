using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class HubDestinationTests
{
    [Fact]
    public void HubDestinations()
    {
        int n = new System.Random().Next(1 << 20);
        var h = new HubDestination_BAL();
        h.saveHubDestination(n, 1, 5, 7, 24, 1);
        h.saveHubDestination(n, 1, 5, 8, 24, 1);
        Assert.True(h.saveHubDestination(n, 1, 5, 7, 48, 1));
        var d = h.findHubDestination(n, 5).Single(x => x.transmitHours == 48);
        h.DeleteHubDestination(d.hubId.Value);
        Assert.Single(h.findHubDestination(n, 0));
    }
}
