using mCourier_BAL;
using System;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class HolidayTests
{
    [Fact]
    public void Holidays()
    {
        int n = new Random().Next(1 << 20);
        var h = new Holiday_BAL();
        h.saveHoliday(0, n, "2031-01-26", "a", 1);
        h.saveHoliday(0, n, "2031-08-15", "b", 1);
        h.deleteHoliday(h.selHoliday(0, n)[0].hlid.Value);
        Assert.Equal(new DateTime(2031, 8, 15), h.selHoliday(0, n).Single().hDate);
    }
}
