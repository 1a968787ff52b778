using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class AssociateCourierMasterTests
{
    [Fact]
    public void AssociateCouriers()
    {
        var bal = new AssociateCourierMaster_BAL();
        var (id, st) = OtherMastersTests.Crud((i, s, st) => bal.InsertUpdateAssociateCourier(i, st, 9, s, s, "pw", "Pune", "", "98", "", "Anil", "", "", 1),
            (i, st) => bal.GET_AssociateCourier(i, st, 0), bal.DeleteAssociateCourier, x => x.acId, x => x.courierName);
        Assert.Single(bal.GET_AssociateCourier(0, st, 9));
        Assert.Empty(bal.GET_AssociateCourier(id, st, 8));
    }
}
