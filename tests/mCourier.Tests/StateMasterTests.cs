/*
 * Creates a country and a state under one random name, updates the state's code, and checks that
 * findState(id) returns the joined country name before the state is deleted.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class StateMasterTests
{
    [Fact]
    public void States()
    {
        var b = new StateMaster_BAL(); var n = "State" + Random.Shared.Next();
        new CountryMaster_BAL().saveCountry(0, n, 1);
        int c = new CountryMaster_BAL().findCountry(0).Single(x => x.countryName == n).countryID.Value;
        Assert.True(b.saveState(0, n, "S1", c, 1));
        int id = b.findState(0).Single(x => x.stateName == n).stateID.Value;
        Assert.True(b.updateState(id, n, "S2", c, 1));
        var s = b.findState(id).Single();
        // Expects the new code S2 together with the country name n, which shows that the update
        // replaced S1.
        Assert.Equal("S2" + n, s.stateCode + s.countryName);
        b.DeleteState(id);
        Assert.Empty(b.findState(id));
    }
}
