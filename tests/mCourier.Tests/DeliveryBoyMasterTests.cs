using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class DeliveryBoyMasterTests
{
    [Fact]
    public void DeliveryBoys()
    {
        var bal = new DeliveryBoyMaster_BAL();
        OtherMastersTests.Crud((i, s, b) => bal.InsertUpdateDeliveryBoy(i, "Staff", b, s, "981", 0, 1), bal.GET_DeliveryBoy, bal.DeleteDeliveryBoy, x => x.dbId, x => x.dbName);
    }
}
