using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class OutForDeliveryTests
{
    OutForDelivery_BAL b = new();
    static int r = Random.Shared.Next();
    string c = "OFD" + r++;
    [Fact]
    public void DeliveredRunSheetSendsSms()
    {
        var url = Gateway.Url;
        var i = "INSERT INTO BranchMaster (branchName) VALUES ";
        BookingTests.Book(c, Convert.ToInt32(Db.Sql($"{i}('X');{i}('B{r}');SELECT LAST_INSERT_ID()")));
        b.updateRunhseet(1,"Delivered","Mohan","",1,true,c,0,false,"");
        Assert.Contains($"99: Your Consignment {c} booked by Swiftline-B{r} successfully", Gateway.Sent());
    }
    [Fact]
    public void DeliveryRunSheetsAndStatus()
    {
        string s = c + "-7";
        int id = (int)b.InsertUpdateOutForDeliveryMaster(0,r,DateTime.Now,r,0,s,s,"",0,"",1);
        foreach (var n in "AB") b.InsertUpdateOutForDeliveryDetails(0,id,0,0,"","",c+n,"",1,0,1,"","","",0,0,1);
        b.UpdateOutForDeliveryIsConfirm(id,true);
        var d = b.selDRSPrint(id);
        int o = d[1].oddId.Value;
        b.updateRunhseet(d[0].oddId.Value,"Undelivered","","",1,true,c,0,false,"");
        b.updateDelStatusForOutForDelivery(o,"Delivered",1);
        b.UpdateOTPResponse(o,"4321",1,"");
        b.updateDRSStatus(id,true);
        d = b.selDRSPrint(id);
        Db.Sql($"INSERT INTO BookingMaster (fullCNoteNo) VALUES ('{c}')");
        Assert.Equal($"1 1 2 8 {id} Undelivered Delivered 4321 1",$"{b.GET_OutForDelivery(id,r,1,"1").Count} {b.SEL_OutforDelivry(r,"","","1",1,s,0,r).Count} "
            + $"{b.SEL_OutforDelivryDetails(r,"","","",0,s,0,0).Count} {b.selMaxOutForDelivery(s[..^1])[0].MaxNo} {b.selOutForDeliveryByCNoteNO(c+"A")[0].odId} {d[0].delStatus} {d[1].delStatus} {b.Get_OutforDeliveryDetailByCNoteNo(c+"B")[0].otp} {b.selCNoteForOutForDelivery(c).Count}");
        b.delOutForDeliveryDetails(o);
        b.DeleteOutForDelivery(id);
        Assert.Empty(b.selDRSPrint(id));
    }
    [Fact]
    public void RunSheetAndPODFiles()
    {
        b.saveRunsheetFiles(0,r,2,"p2",1); b.saveRunsheetFiles(0,r,1,"p1",1);
        b.delRunsheetFile(b.selRunsheetFiles(r)[0].rnfid.Value);
        b.savePODFile(0,r,c,"a",1); b.savePODFile(0,r,c,"b",1,"Y","");
        var p = b.selPODFiles(0,r,"");
        b.UpdatePODScan64(p[0].PODID.Value,"QU");
        b.savePODFile(p[0].PODID.Value,r,c,"a2",1);
        b.delPODFile(p[1].PODID.Value);
        var q = b.selPODFileByCNoteNo(c);
        Assert.Equal("p2 1 a2 QU",$"{b.selRunsheetFiles(r)[0].fileName} {q.Count} {q[0].PODFileName} {b.selPODFiles(0,0,c)[0].pod64}");
    }
}
