using System;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    public class EWayTests
    {
        static readonly int R = new Random().Next(100000, 999999);

        [Fact]
        public void BookingEWayBills()
        {
            var e = new EWay_BAL(); int id = BookingTests.Book("EW" + R, R);
            string json = "{\"status_cd\":\"1\",\"data\":{\"ewbNo\":" + R + ",\"docNo\":\"D1\",\"fromTrdName\":\"Ram\",\"itemList\":[{\"itemNo\":1,\"productName\":\"Tea\"},{\"itemNo\":2}],\"VehiclListDetails\":[{\"vehicleNo\":\"MH01\"}]}}";
            e.SaveBookingEWayBill(id, "E" + R, "", DateTime.Now, "", "", "", "", "I1", 10, "", json, 7, 1);
            e.SaveBookingEWayBill(id, "F" + R, "", DateTime.Now, "", "", "", "", "I2", 10, "", "{}", 7, 1);
            Assert.Equal(2, e.SelBookingEWayBill(id, "").Count);
            Assert.Equal(2L, Db.Sql($"SELECT COUNT(*) FROM EWayItemData JOIN EWayData USING(EWId) WHERE ewbNo={R}"));
            Assert.Equal("Ram", Db.Sql($"SELECT fromTrdName FROM EWayData WHERE ewbNo={R}"));
            e.DeleteBookingEWayBill(id, "F" + R);
            var b = e.SelBookingEWayBill(id, "").Single();
            Assert.Equal(("I1", 10m, json), (b.InvoiceNo, b.InvoieValue.Value, b.JsonData));
        }

        [Fact]
        public void Validity()
        {
            var e = new EWay_BAL(); int id = BookingTests.Book("EV" + R, R);
            e.SaveBookingEWayBill(id, "V" + R, "", DateTime.Now.AddHours(2), "", "", "", "", "", 0, "", "", 7, 1);
            e.SaveBookingEWayBill(id, "W" + R, "", DateTime.Now.AddHours(3), "", "", "", "", "", 0, "", "", 7, 1);
            var near = e.SelEWayBillForExtendValidity().Where(x => x.BookingId == id).ToList();
            Assert.Equal(2, near.Count);
            e.UpdateEWaySkipExtend(near[0].BEWId.Value, true, 7);
            e.UpdateEWayValidity(id, "W" + R, DateTime.Now.AddDays(2));
            Assert.DoesNotContain(e.SelEWayBillForExtendValidity(), x => x.BookingId == id);
            e.UpdateEWaySkipExtend(near[0].BEWId.Value, false, 7);
            Assert.Single(e.SelEWayBillForExtendValidity(), x => x.BookingId == id);
        }

        [Fact]
        public void APILog()
        {
            Db.Sql($"INSERT INTO APIHitLog (APIName,eWayNo,IsSuccess,HitDate) VALUES ('A{R}','1',1,'2024-01-05'),('A{R}','2',0,'2024-01-06')");
            var e = new EWay_BAL();
            Assert.Equal("2", e.SelLastAPICall("A" + R).Single().eWayNo);
            Assert.Equal(2, e.APIHitLogReport("2024-01-05", "2024-01-06", "A" + R, "All", "").Count);
        }

        [Fact]
        public void ConsolidatedEWayBills()
        {
            var e = new EWay_BAL(); int id = BookingTests.Book("EC" + R, R);
            e.SaveBookingEWayBill(id, "C" + R, "", DateTime.Now, "", "", "", "", "", 0, "", "", 7, 1);
            Db.Sql($"INSERT INTO OGMOutwardMaster (OGMMId) VALUES ({R}); INSERT INTO OGMOutwardDetails (OGMMId,fullCNoteNo) VALUES ({R},'EC{R}'); INSERT INTO OutForDeliveryMaster (odId) VALUES ({R}); INSERT INTO OutForDeliveryDetails (odId,fullCNoteNo) VALUES ({R},'EC{R}')");
            Assert.Equal("C" + R, e.SelCNoteForConEWayBillOGMOutward(R).Single().EWayBillNo);
            Assert.Equal("C" + R, e.SelCNoteForConEWayBillOFD(R).Single().EWayBillNo);
            e.UpdateOGMConEWayBill(R, "G1", "", "", 7); e.UpdateOGMVehicleNo(R, "V1", 7);
            e.UpdateOFDConEWayBill(R, "O1", "", "", 7); e.UpdateOFDVehicleNo(R, "V2", 7);
            var o = e.ReportConEWayBillOGMOutward(R).Single(); var d = e.ReportConEWayBillOFD(R).Single();
            Assert.Equal(("G1", "V1", "O1", "V2"), (o.conEWBillNo, o.vehicleNo, d.conEWBillNo, d.vehicleNo));
        }
    }
}
