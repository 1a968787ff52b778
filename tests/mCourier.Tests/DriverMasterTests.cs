using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class DriverMasterTests
{
    [Fact]
    public void Drivers()
    {
        var bal = new DriverMaster_BAL();
        OtherMastersTests.Crud((i, s, b) => bal.InsertUpdateDriverMaster(i, b, s, "979", "Pune", true, 1), bal.selDriverMaster, bal.DeleteDriverMaster, x => x.DriverId, x => x.DriverName);
    }
}
