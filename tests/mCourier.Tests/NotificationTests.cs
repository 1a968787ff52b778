using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class NotificationTests
{
    [Fact]
    public void Notifications()
    {
        var b = new Notification_BAL(); var n = "Branch" + Random.Shared.Next(); var today = DateTime.Today.ToString("yyyy-MM-dd");
        b.saveNotification(0, "u1", "CN1", n, "Booking", "M1", "Pune", "Open", "", 1);
        b.saveNotification(0, "u1", "CN2", n, "Booking", "M1", "Pune", "Closed", "", 1);
        Assert.Equal(2, b.selNotification(today, today, n, "All", "All").Count);
        var open = b.selNotification("", "", n, "Booking", "Open").Single();
        b.saveNotification(open.nId.Value, "u1", "CN1", n, "Booking", "M1", "Pune", "Closed", "done", 1);
        Assert.Equal("done", b.selNotification("", "", n, "", "Closed").Single(x => x.CNoteNo == "CN1").remarks);
        Assert.Empty(b.selNotification("2000-01-01", "2000-01-02", n, "", ""));
    }
}
