using mCourier_BAL;
using System;
using System.Linq;
using Xunit;
namespace mCourier.Tests;

public class InwardTests
{
    Inward_BAL w = new Inward_BAL();
    int b = new Random().Next(1 << 20) + 3000000;
    DateTime t = DateTime.Today;

    [Fact]
    public void LocalInward()
    {
        string n = "LI" + b + "-", c = "LC" + b;
        int m = (int)w.InsertUpdateLocalInwardMaster(0, "P", n + 7, t, b, b + 1, 2, 5, 3, "", false, 1, 1m);
        w.InsertUpdateLocalInwardMaster(0, "D", n + 9, t, b, b + 2, 1, 0, 1, "", false, 1, 0m);
        Assert.True(w.InsertUpdateLocalInwardDetails(0, m, 1, "", c, "", "", 2, 5, 3, 5, "", b + 1, 1, 1m));
        w.UpdateLocalInwardIsConfirm(m, true);
        Assert.Equal((2, n + 7, 9L, m), (w.selLocalInwardMaster(b, "", "", 0, "All").Count, w.selLocalInwardMaster(b, $"{t:yyyy-MM-dd}", "", b + 1, "P")
            .Single().inwardNo, w.selMaxLocalInwardMaster(n)[0].maxNo, w.GET_LocalInward(0, b, true).Single().limId));
        Assert.Empty(w.CHK_Inward_For_OFD(b, c));
        w.deleteLocalInwardDetail((int)Db.Sql($"SELECT lidId FROM LocalInwardDetails WHERE fullCNoteNo='{c}'"));
        Assert.Single(w.CHK_Inward_For_OFD(b, c));
        w.DeleteLocalInward(m);
        Assert.Single(w.selLocalInwardMaster(b, "", "", 0, ""));
        Db.Sql($"INSERT INTO LocalOutwardDetails(fullCNoteNo) VALUES('{c}')");
        w.UpdateLocalOutward(0, c, true, b);
        Assert.Equal($"1 {b}", Db.Sql($"SELECT CONCAT_WS(' ',isReceived,receivedBy) FROM LocalOutwardDetails WHERE fullCNoteNo='{c}'"));
    }

    [Fact]
    public void OGMInward()
    {
        int m = (int)w.InsertUpdateOGMInwardMaster(0, "OI" + b, t, b, "", 1);
        w.InsertUpdateOGMInwardMaster(0, "OJ" + b, t, b, "", 1);
        Assert.True(w.InsertUpdateOGMInwardDetails(0, m, 1, "", "C" + b, "C" + b, 1, 0, 2, 0, "", true, 1));
        w.InsertUpdateOGMInwardDetails(0, m, 1, "", "", "D" + b, 1, 0, 3, 0, "", true, 1);
        w.UpdateOGMInwardIsConfirm(m, true);
        var s = w.GET_OGMInward_Summary(m, b, "", "", "OI" + b).Single();
        Assert.Equal((2, 2L, 5m, 2, "OI" + b, true), (w.GET_OGMInward(0, b, "", "").Count, s.totalCNote, s.totalPcs, w.printOGMInwardReceipt(m).Count,
            w.selOGMInwardDetailByCNote("C" + b, b).Single().ogmINo, w.GET_OGMInward(m, 0, "", "")[0].isConfirm));
        w.DeleteOGMInwardDetails(w.GET_OGMInwardDetails(m, 0)[0].OGMIDId.Value);
        Assert.Single(w.GET_OGMInwardDetails(m, 0));
        w.DeleteOGMInward(m);
        Assert.Single(w.GET_OGMInward(0, b, "", ""));
    }

    [Fact]
    public void PendingAndChecks()
    {
        string c = "PC" + b, o = "PO" + b;
        Db.Sql($"INSERT INTO OGMOutwardMaster(ogmNo,forwardedId,outTypeId) VALUES('{o}',{b},'P');INSERT INTO OGMOutwardDetails(OGMMId,cNoteNo,isReceived)" +
            $" SELECT OGMMId,x,0 FROM OGMOutwardMaster,(SELECT '{c}' x UNION SELECT '{c}y') t WHERE ogmNo='{o}'");
        Assert.Equal(2, w.selPendingOGMInwardByOGMOutNo(o, "", b, "All", false).Count);
        int d = w.selPendingOGMInwardByPCNoteNo(c, false).Single().OGMDId.Value;
        new Outward_BAL().saveOGMOutwardPcsDetails(0, d, c + "p", 1, 0, 1, "");
        w.UpdateOGMOutward(d, c, true, b);
        Assert.Equal((d, (object)b), (w.selPendingOGMInwardByPCNoteNo(c + "p", true).Single().OGMDId.Value, Db.Sql($"SELECT receivedBy FROM OGMOutwardDetails WHERE OGMDId={d}")));
        Assert.Single(w.selPendingOGMInwardByOGMOutNo("", "", b, "P", false));
        w.InsertUpdateOGMInwardDetails(0, (int)w.InsertUpdateOGMInwardMaster(0, "", t, b, "", 1), 1, "", c, c, 1, 0, 1, 0, "", true, 1);
        Assert.Single(w.GET_OGMInwardDetailsByOGMNo(o));
        Assert.Single(w.CHK_OGMInward(b, c));
        Assert.Empty(w.CHK_OGMInward(b, c + "y"));
        Db.Sql($"INSERT INTO BranchMaster(branchName,sbID) VALUES('In{b}',0),('In{b}s',1);INSERT INTO CNoteAlloteBranch(branchId,prefix,startNo,endNo)" +
            $" SELECT bID,'Q',{b},{b + 9} FROM BranchMaster WHERE branchName LIKE 'In{b}%'");
        Assert.Equal((2, "In" + b), (w.selCNoteAllotedBranch("Q" + (b + 5), "").Count, w.selCNoteAllotedBranch("Q" + (b + 5), "Y").Single().branchName));
        Assert.Empty(w.selCNoteAllotedBranch("Q" + (b + 10), ""));
    }
}
