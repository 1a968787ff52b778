using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class DirectDeliveryTests
{
    [Fact]
    public void DirectDelivery()
    {
        var b = new DirectDeliveryBAL();
        var c = "DD" + Random.Shared.Next();
        b.saveDirectDelivery("2026-1-1",1,2,c,"",c,1,"Ravi","Delivered",0,1);
        b.saveDirectDelivery("2026-1-2",1,2,c,"",c,1,"Asha","RTO",0,1);
        Assert.Equal("Asha",Assert.Single(b.selDirectDelivery(c)).receiverName);
    }
}
