/*
 * Tests the report and listing queries against a small shipment history that the constructor seeds
 * with raw SQL. xUnit builds a new instance for each test, so every test gets its own random r and
 * its own seeded rows. Most assertions join several counts into one string and compare it with the
 * whole expected text, so a single mismatch fails the whole comparison.
 */
using System;
using System.Linq;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class ReportsTests
{
    /// <summary>
    /// e is the empty string passed for every unused filter. r serves as branch id, record ids and
    /// C-note numbers, drawn from [2^20, 2^30). c is "RP" + r and serves as sheet number, manifest
    /// number and C-note prefix.
    /// </summary>
    Reports_BAL b = new();
    int r = Random.Shared.Next(1<<20,1<<30);
    string e = "", c;
    public ReportsTests()
    {
        c = "RP"+r;
        // Seeds two bookings, c + "a" and c + "b", in branch r. It adds a manifest c whose details
        // are a (not received) and c + "c" (received), plus a delivery run with a delivered and b
        // pending. It also adds a stock allotment of r to r + 9, and one local outward and one RTO
        // entry for a.
        Db.Sql($"INSERT BookingMaster(fullCNoteNo,cNoteNo,branchId,bookingdate,destination,noOfPcs,sheetNo)VALUES('{c}a',{r},{r},NOW(),{r},1,'{c}'),('{c}b',{r+1},{r},NOW(),{r},1,'{c}');"
        + $"INSERT OGMOutwardMaster(OGMMId,ogmNo,forwardedId,userID,doxType)VALUES({r},'{c}',{r},{r},'P');"
        + $"INSERT OGMOutwardDetails(OGMMId,fullCNoteNo,isReceived)VALUES({r},'{c}a',0),({r},'{c}c',1);"
        + $"INSERT OutForDeliveryMaster(odId,branchId)VALUES({r},{r});"
        + $"INSERT OutForDeliveryDetails(odId,fullCNoteNo,delStatus)VALUES({r},'{c}a','Delivered'),({r},'{c}b',NULL);"
        + $"INSERT CNoteAlloteBranch(branchId,prefix,startNo,endNo)VALUES({r},'RP',{r},{r+9});"
        + $"INSERT LocalOutwardMaster(lomId,branchID,outwarddate)VALUES({r},{r},NOW());INSERT LocalOutwardDetails(lomId,fullCNoteNo)VALUES({r},'{c}a');"
        + $"INSERT RTOMaster(rtomId,branchID)VALUES({r},{r});INSERT RTODetails(rtomId,fullCNoteNo)VALUES({r},'{c}a')");
    }
    [Fact]
    public void Tracking() => Assert.Equal($"Booked Manifested Local Outward Delivered RTO 2 {r} 2 0",string.Join(" ",b.selCNoteTracking(c+"a",e).Select(s=>s.Step))
        + $" {b.selMultiTracking($"{c}a,{c}b").Count} {b.selCNoteAllotmentTracking(c,e)[0].branchId} {b.RPT_OGMTracking(c).Count} {b.GET_INOutScanDetails(e,e,e,0,e,c,e).Count}");
    [Fact]
    public void BranchRegisters()
    {
        Assert.Equal($"2 2 0 2 {c}a 2",$"{b.RPT_RunSheetList(e,e,0,0,e,e,false,r,0).Count} {b.RPT_OGMOutwardParcel(e,e,0,e,e,false,r,0).Count} {b.RPT_OGMOutwardParcel(e,e,0,e,e,true,r,0).Count} {b.RPT_OGMInwardParcel(e,e,0,c,e,e,false,false,r,0).Count} {b.RPT_PendingManifest(e,e,r,0).Single().fullCNoteNo} {b.RPT_SelfBookingParcel_Branch(e,e,0,false,e,e,e,e,e,0,e,e,r,0).Count}");
        // These reports are only called, so they must run without throwing on the seeded data.
        b.RPT_OGMOutwardDocument(e,e,0,e,false,r,0);b.RPT_OGMInwardDocument(e,e,0,e,e,false,r,0);b.RPT_RTOIncoming(e,e,e,0,e,r,0);
        b.RPT_LocalInwardParcelSummary(e,e,0,0,r,0);b.RPT_LocalInwardParcelListing(e,e,0,r,0);b.RPT_LocalInwardParcel(e,e,0,r,0);
        b.RPT_LocalOutwardParcel(e,e,r,0);b.RPT_LocalOutwardDocument(e,e,r,0);b.RPT_Notification_Branch(e,e,e,e,r,0);b.RPT_ComplaintRegister_Branch(e,e,e,e,r,0);
    }
    [Fact]
    public void Outgoing()
    {
        var s=b.RPT_OutgoingSummary_Branch(e,e,e,r,0,0,0,0).Single();
        // Year and month are built as unpadded strings, for example "3" for March, and the month
        // doubles as the expected Name of the single by-month row.
        string y = DateTime.Now.Year+"", m = DateTime.Now.Month+"";
        Assert.Equal($"2 2 {m} 2 1",$"{s.Total} {s.totalPcs} {b.RPT_OutgoingSummary_ByMonth_Branch(y,e,r,0,0,0,0).Single().Name} {b.RPT_OutgoingSummary_ByMonth_Admin_BranchDetail(y,m,e,r,0,0).Single().Total} {b.RPT_OutgoingSummary_Admin(e,e,r+"",r,0,0).Count}");
        b.RPT_OutgoingSummary_Admin_BranchDetail(e,e,r,0,0);b.RPT_OutgoingSummary_ByMonth_Admin(y,e,r,0,0);b.RPT_OutgoingSummary_Branch_BranchDetail(e,e,r,0,0,0,0);b.RPT_OutgoingSummary_ByMonth_Branch_BranchDetail(y,m,e,r,0,0,0,0);
    }
    [Fact]
    public void AdminRegisters()
    {
        Assert.Equal($"{c}b 2",$"{b.RPT_SelfBookingParcel_Admin(e,e,0,e,e,e,e,e,0,e,r,0,0,0,c+"b").Single().fullCNoteNo} {b.RPT_AllIndiaEntrySheet(e,e,0,r,0).Count}");
        b.RPT_CNoteReason(e,e,0,0,0,e,e,r,0);b.RPT_AssociateCNoteListing(e,e,0,e,r,0);b.RPT_AreaList(r);b.RPT_Notification_Admin(e,e,0,e,e,r,0);
        b.RPT_ComplaintRegister_Admin(e,e,c,0,e,e,e,r,0);b.selBranchList(0,0,r,0,e);
    }
    [Fact]
    public void Listings()
    {
        // Adds a second delivery run, r + 1, in which b is Undelivered, and a direct delivery of b
        // marked Delivered an hour later.
        Db.Sql($"INSERT OutForDeliveryMaster(odId,branchId,odDate)VALUES({r+1},{r},NOW());INSERT OutForDeliveryDetails(odId,fullCNoteNo,delStatus)VALUES({r+1},'{c}b','Undelivered');"
            + $"INSERT DirectDelivery(fullCNoteNo,delStatus,delDate)VALUES('{c}b','Delivered',NOW()+INTERVAL 1 HOUR)");
        // The two delivery-status counts are joined without a space, so "20" reads as 2 Delivered
        // and 0 Undelivered.
        Assert.Equal($"2 20 3 {c} 0 2",$"{b.selOutwardConsignmentListing(r+"",r+1+"",r,0).Count} {b.RPT_DeliveryStatusReport_NEW(0,e,e,r,0,0,0,e,"Delivered").Count}{b.RPT_DeliveryStatusReport_NEW(0,e,e,r,0,0,0,e,"Undelivered").Count} {b.selDeliveryStatusReport(r,e,e,0,0,0,e,e,e).Count} {b.selManifestSummary(0,e,e,r,"Pending",e,e,0).Single().ogmNo} {b.selManifestSummary(0,e,e,r,"Received",e,e,0).Count} {b.selCrossingOutwardCNote(r).Count}");
        b.RPT_DeliveryStatement(e,e,r,e);b.selCrossingInwardCNote(c);b.selQuotationByBranchName(r,e,e,e,0);
    }
    [Fact]
    public void DailyActivity() => Assert.Equal("2 2 2 1 2 2 1",$"{string.Join(" ",b.selDailyActivity(r,e,e).Select(a=>a.Total))} {b.selDashboardNotification(r)[0].Total} {b.selSheetListing(e,e,r,0,0,0,c,c).Count} {b.selSheetListingPrint(c).Count} {b.rptOGMOutbase(r,r,e,e,0,0,0,"P").Count(o=>o.isReceived==true)}");
    [Fact]
    public void StockAllotment() => Assert.Equal($"{r+9} 1 2 {c}b 2 0",$"{b.rptCNoteAllotment(0,e,e,0,r,0,e).Single().endNo} {b.RPT_CNoteBillingList(r,$"{r}-{r+9}").Count} {b.selCNoteAllotBillCount(r,r+"",r+5+"")[0].Total} {b.selBooking_Stock(r).Single().fullCNoteNo} {b.selPOD_Stock(r,e,e).Count} {b.RPT_CNoteAllotToParty(r,e,e,0,0,e).Count}");
}
