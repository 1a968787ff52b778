using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class PODDrsTests
{
    PODDrs_BAL b = new();
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own r.
    /// </summary>
    int r = Random.Shared.Next();

    [Fact]
    public void PODRunSheets()
    {
        // s[..^1] drops the trailing 4, and the expected MaxNo for that prefix is 5.
        string s = $"PD{r}-4";
        int id = (int)b.InsertUpdateLocalPODDrsMaster(0,r,DateTime.Now,s,r,r,1,2,0,2,1);
        foreach (var n in "12") b.InsertUpdateLocalPODDrsDetail(0,id,n,"",s+n,0,1);
        // Deletes the first printed detail, so only s+"2" is left for the note lookup.
        b.deletePODDrsDetail(b.printPODDrsReceipt(id)[0].PODDrsDid.Value);
        Db.Sql($"INSERT INTO BookingMaster (clientId) VALUES ({r}),({r})");
        Assert.Equal($"1 5 {s} {s} 2",$"{b.selPODDrsMaster(r,"","",r).Count} {b.selPODDrsNoMaster(s[..^1])[0].MaxNo} {b.GET_PODDrs(id,0)[0].DrsNo} "
            + $"{b.selPODDrsByCNoteNo(s+"2")[0].DrsNo} {b.selBookingByClientID(r,0,"","").Count}");
        b.DeletePODDrs(id);
        Assert.Empty(b.printPODDrsReceipt(id));
    }
    [Fact]
    public void PODDownloads()
    {
        int id = b.InsertPODDownloadRequest("f",9,1);
        b.UpdateCurRecPODDownloadRequest(id,4,1);
        // The booking ties note PD{r} to client r, which selPODDownload filters on.
        Db.Sql($"INSERT INTO BookingMaster (fullCNoteNo,clientId) VALUES ('PD{r}',{r});");
        new OutForDelivery_BAL().savePODFile(0,0,"PD"+r,"p",1);
        Assert.Equal("4 p",$"{b.selPODDownloadRequest(id)[0].CurrRec} {b.selPODDownload(r,"","")[0].PODFileName}");
    }
}
