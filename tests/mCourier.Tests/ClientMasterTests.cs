using System;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class ClientMasterTests
{
    readonly ClientMaster_BAL bal = new();

    [Fact]
    public void Clients()
    {
        var (id, _) = OtherMastersTests.Crud((i, s, b) => bal.InsertUpdateClient(i, b, "C1", "Credit", s, s, "Ravi", s, "pw", "", "98", "Pune", "", "GST", "", DateTime.Today,
            true, true, true, false, false, "", 0, 1, 0, "411001", "Pharma"), bal.GET_Client, bal.delClient, x => x.clientID, x => x.companyName);
        var user = bal.CreateClientUser(id, 1);
        Assert.Equal(user, bal.CreateClientUser(id, 1));
        Assert.Equal(id + "", Db.Sql($"SELECT docId FROM UserMaster WHERE u_id = {user}") + "");
        Assert.Equal(0, bal.CreateClientUser(-1, 1));
        Assert.Equal(0, bal.CreateClientUser(Convert.ToInt32(Db.Sql($"INSERT INTO ClientMaster(uName) SELECT uName FROM ClientMaster WHERE clientID={id};SELECT LAST_INSERT_ID()")), 1));
    }

    [Fact]
    public void ODACharges()
    {
        var c = Random.Shared.Next(1 << 20, 1 << 30);
        bal.SaveClientODACharges(0, c, "City", 7, 150m, 1);
        bal.SaveClientODACharges(0, c, "City", 8, 90m, 1);
        var id = bal.selClientODACharges(c)[0].cODAId.Value;
        bal.SaveClientODACharges(id, c, "City", 7, 175m, 1);
        Assert.Equal(175m, bal.selClientODACharges(c)[0].odaCharges);
        bal.delClientODACharges(id, c);
        Assert.Single(bal.selClientODACharges(c));
        bal.delClientODACharges(0, c);
        Assert.Empty(bal.selClientODACharges(c));
    }
}
