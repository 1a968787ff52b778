using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class PODOutwardTests
{
    [Fact]
    public void PODOutward()
    {
        var b = new PODOutward_BAL();
        int r = Random.Shared.Next(),t = r+1;
        // s ends in 3, and the max number expected for the prefix s[..^1] is 4.
        string s = $"PO{r}-3";
        int id = (int)b.InsertUpdateLocalPODOutwardMaster(0,s,DateTime.Now,r,t,2,1);
        foreach (var n in "AB") b.InsertUpdateLocalPODOutwardDetails(0,id,"",s+n,0,false,1);
        // Nothing is marked received yet, so the "Received" filter must return nothing.
        Assert.Empty(b.selPODReceiveMaster(t,"","",r,s,"Received"));
        b.UpdatePODOutwardDetailsIsReceived(id,true,1);
        var d = b.GET_PODOutwardIsReceiveByDate(id,0,"","",0);
        Assert.Equal($"4 {s} 1 1 1",$"{b.selPODOutwardMaster(s[..^1])[0].MaxNo} {b.GET_PODOutward(id,0)[0].PODNo} {b.selPODOutwardMaster(r,"","",t).Count} "
            + $"{b.selPODReceiveMaster(t,"","",0,s,"Received").Count} {b.CheckPODOutward(s+"A",0).Count}");
        // Deleting the first detail must leave note B still resolvable to the outward.
        b.deletePODOutwardDetails(d[0].PODODId.Value);
        Assert.Equal(s,b.selPODOutwardByCNote(s+"B")[0].PODNo);
        b.DeletePODOutward(id);
        Assert.Empty(b.printPODOutwardMasterReceipt(id));
    }
}
