using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class ClientTATTests
{
    [Fact]
    public void ClientTransitTimes()
    {
        var bal = new ClientTAT_BAL();
        var b = Random.Shared.Next(1 << 20, 1 << 30);
        Assert.True(bal.InsertUpdateClientTAT(0, b, 1, 10, "Air", 2, 0, 1) & bal.InsertUpdateClientTAT(0, b, 1, 11, "Air", 3, 6, 1));
        Assert.False(bal.InsertUpdateClientTAT(0, b, 1, 10, "Air", 5, 0, 1));
        var t = bal.selClientTAT(0, b);
        Assert.True(bal.InsertUpdateClientTAT(t[0].ClTatId.Value, b, 1, 10, "Air", 4, 0, 1));
        Assert.Equal(4, bal.selClientTAT(t[0].ClTatId.Value, 0)[0].TatDays);
        for (int i = 0; i < 2; i++)
            foreach (var r in bal.selClientTAT(0, b).Where(r => r.ClientId == 1))
                Assert.True(bal.InsertUpdateClientTATSaveAs(r.ClTatId.Value, b, 2, r.CityId.Value, r.TatType, r.TatDays.Value, r.TatHours.Value, 1));
        Assert.Equal(new[] { (1, 2), (2, 2) }, bal.selClientTATSummary(0, b).Select(s => (s.ClientId.Value, s.TotalCity.Value)));
        bal.DeleteClientTAT(t[1].ClTatId.Value);
        bal.DeleteAllClientTAT(2, b);
        Assert.Equal(1, bal.selClientTATSummary(0, b).Single().TotalCity);
        Db.Sql($"INSERT INTO ClientMaster(clientID,companyName) VALUES({b},'Co{b}')");
        bal.InsertUpdateClientTAT(0, b, b, 10, "Air", 1, 0, 1);
        Assert.Equal("Co" + b, bal.selClientTAT(0, b).Single(x => x.ClientId == b).companyName);
    }
}
