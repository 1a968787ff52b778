using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class ComplaintsMasterTests
{
    [Fact]
    public void Complaints()
    {
        var b = new ComplaintsMaster_BAL();
        int r = Random.Shared.Next(1,99999);
        var n = "K" + r;
        foreach (var s in "AB") b.InsertUpdateComplaintMaster(0,"P",r,n+s,DateTime.Now,DateTime.Now,"D",n,r,0,"R","","","","","","","",0,"","","H","",1);
        var c = b.selComplaintRegister(r,r,"","","",n+"A",0,"Out","P","")[0].cID.Value;
        foreach (var s in new[] {"Open","Closed"}) b.InsertUpdateComplaintHistory(0,c,"D","H","","R",s);
        b.updateForwardedTo(c,r,2);
        Assert.Equal($"{r} 2 1 0 {n}B", $"{b.selComplaintMaster(c)[0].forwardedTo} {b.selComplaintHistory(c).Count} {b.selComplaintRegister(0,0,"","",n,"",0,"All","","Closed").Count} {b.selComplaintRegister(r,0,"","",n,"",0,"In","","").Count} {b.GET_LatestComplaint()[0].cNO}");
    }
}
