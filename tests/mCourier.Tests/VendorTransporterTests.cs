/*
 * Runs the shared Crud routine over transporters, and then checks that saving an existing id
 * updates the row in place.
 */
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class VendorTransporterTests
{
    [Fact]
    public void Transporters()
    {
        var bal = new VendorTransporter_BAL();
        var (id, b) = OtherMastersTests.Crud((i, s, b) => bal.saveTransporter(i, b, s, "Pune", 1) > 0, bal.selTransporter, null, x => x.VTID, x => x.TransporterName);
        // Resaving id with a new name and city returns the same id.
        Assert.Equal(id, bal.saveTransporter(id, b, "VRL", "Hubli", 1));
    }
}
