using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class ClientIndustryTests
{
    [Fact]
    public void Industries()
    {
        var bal = new ClientIndustry_BAL();
        OtherMastersTests.Crud((i, s, _) => bal.InsertUpdateClientIndustry(i, s, 1) > 0, (i, _) => bal.SEL_ClientINdustry(i), bal.DeleteClientIndustry, x => x.CIId, x => x.Industry);
    }
}
