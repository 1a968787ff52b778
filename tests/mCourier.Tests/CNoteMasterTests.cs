using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class CNoteMasterTests
{
    CNoteMaster_BAL b = new();
    static int r = Random.Shared.Next(10000,99999);
    DateTime d = new(2031,3,8);
    string P = "N" + r++;
    [Fact]
    public void IncomingStock()
    {
        foreach (var s in "13") b.InsertUpdateCNoteIncoming(0,r,d,P,s+"00",s+"99",100,true,"",0,1);
        var id = b.CHK_CNoteIncoming(P,"150","160")[0].cNoteId.Value;
        b.InsertUpdateCNoteIncoming(id,r,d,P,"100","199",100,false,"ed",0,1);
        Assert.Equal("ed 1 0", $"{b.GET_CNoteIncoming(id,0,"","","","")[0].remarks} {b.GET_CNoteIncoming(0,r,"","","250","999").Count} {b.CHK_CNoteIncoming(P,"200","299").Count}");
        b.DeleteCNoteIncoming(id);
        Assert.Single(b.CHK_CNoteIncoming(P,"1","999"));
    }
    [Fact]
    public void BranchAllotmentAndCheck()
    {
        foreach (var s in "13") b.InsertUpdateCNoteAlloteBranch(0,r,0,0,1,d,P,s+"00",s+"99",100,1,30,true,"",1);
        var id = b.CHK_CNoteAlloteBranch(P,"150","150")[0].cNoteBId.Value;
        b.UpdateCNoteBranchReceived(id,true,7);
        b.UpdateCNoteAlloteBranch(id,"ok",false);
        b.InsertUpdateCNoteAlloteBranch(id,r,0,0,1,d,P,"100","199",100,1,60,false,"ok",1);
        var x = b.GET_BranchCNoteReceivedList(0,r,1,"2031-03-01","",1)[0];
        Assert.Equal("ok 7 60 1 1 1 0", $"{x.remarks} {x.receivedBy} {x.expiredDays} {b.GET_BranchCNote(r).Count} {b.GET_CNoteAlloteBranch(0,r,1,"","","300","").Count} {b.validateAllotment(P,"320","330").Count} {b.validateAllotment(P,"190","310").Count}");
        b.DeleteCNoteAlloteBranch(id);
        Assert.Empty(b.GET_CNoteAlloteBranch(id,0,0,"","","",""));
        long n = r * 1000L;
        Db.Sql($"INSERT INTO BookingMaster(cNoteNo) VALUES({n+5}),({n+9}),({n+20})");
        Assert.Equal(2, b.selUsedCNote($"{n}", $"{n+10}").Count);
    }
    [Fact]
    public void RegionAllotment()
    {
        int z = -r, g = Convert.ToInt32(Db.Sql($"INSERT INTO RegionOfficeMaster(zID) VALUES({z});SELECT LAST_INSERT_ID()"));
        foreach (var s in "13") b.InsertUpdateCNoteAlloteRegion(0,g,1,d,P,s+"00",s+"99",100,true,1);
        var id = b.CHK_CNoteAlloteRegion(P,"199","300")[1].cNoteRId.Value;
        b.UpdateCNoteRegionReceived(id,true,7);
        Assert.Equal("1 1 100 100 2", $"{b.GET_RegionCNote(g).Count} {b.GET_ZoneCNote(z).Count} {b.GET_RegionCNoteReceivedList(0,g,0,0,"","")[0].qty:0} {b.GET_ZoneCNoteReceivedList(z,0,0,1,"","2031-03-08")[0].qty:0} {b.GET_CNoteAlloteRegion(0,g,1,"","","","").Count}");
        b.DeleteCNoteAlloteRegion(id);
        Assert.Empty(b.GET_CNoteAlloteRegion(id,0,0,"","","",""));
    }
    [Fact]
    public void PartyAllotmentBlockSeries()
    {
        foreach (var s in "13")
        {
            b.InsertUpdateCNoteAlloteParty(0,r,1,r,0,"C",d,"R",P,s+"00",s+"99",100,"C",500,d,500,"",false,d,1);
            b.InsertUpdateCNoteBlockSeries(0,d,r,1,P,s+"10",s+"20",11,"",1);
        }
        Assert.Equal("2 2 1 1 0", $"{b.GET_CNoteAlloteParty(0,r,r,1,"","").Count} {b.GET_CNoteBlockSeries(0,r,1,"","","","").Count} {b.CHK_CNoteAlloteParty(P,"150","199").Count} {b.GET_CNoteAlloteParty(0,r,0,0,"","","300","300").Count} {b.CHK_BlockSeries(P,"121","309").Count}");
        b.DeleteCNoteAlloteParty(b.CHK_CNoteAlloteParty(P,"0","199")[0].cNotePId.Value);
        b.DeleteCNoteBlockSeries(b.CHK_BlockSeries(P,"115","115")[0].cnBlockId.Value);
        Assert.Equal("1 1", $"{b.GET_CNoteAlloteParty(0,r,0,0,"","").Count} {b.GET_CNoteBlockSeries(0,r,0,"","","","").Count}");
    }
}
