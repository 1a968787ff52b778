using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class RTOTests
{
    [Fact]
    public void ReturnsToOrigin()
    {
        var b = new RTO_BAL();
        int r = Random.Shared.Next();
        // s ends in 5, and the expected MaxNo for the prefix s[..^1] is 6.
        string s = $"RT{r}-5";
        int id = (int)b.InsertUpdateRTOdMaster(0,r,"Hub",s,"",r,"Ravi",DateTime.Now,1,0,2,"",false,1);
        foreach (var n in "AB") b.InsertUpdateRTODetails(0,id,0,"",s+n,"","",1,0,1,"",false,1);
        b.RTOIsConfirm(id,true);
        // Edits the master after confirmation, and the remark "ed" must be saved.
        b.InsertUpdateRTOdMaster(id,r,"Hub",s,"",r,"Ravi",DateTime.Now,1,0,2,"ed",false,1);
        // Deletes the first printed detail, so note B is the one left.
        b.DeleteRTODetail(b.RTOPrint(id)[0].rtodId.Value);
        Assert.Equal($"ed 1 6 {s}B",$"{b.GET_RTOMaster(id,0,true)[0].remarks} {b.selRTOMaster(r,"","",r,"Ravi","Hub").Count} "
            + $"{b.selMaxRTONo(s[..^1])[0].MaxNo} {b.RTOPrint(id)[0].fullCNoteNo}");
        b.DeleteRTOMaster(id);
        Assert.Empty(b.RTOPrint(id));
    }
}
