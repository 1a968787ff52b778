/*
 * Adds e-way bill methods to mCourierEntities. They store bill, item and vehicle data, link bills
 * to bookings, extend validity, read the API call log, and build consolidated bills on the OGM and
 * OFD paths. Each write forwards its params array to ExecuteNoCount and each read forwards it to
 * Query<T>. All eight read result classes add no members and derive from either BookingEWayBill or
 * APIHitLog, so those two classes fix the columns of every read here. Because the arguments are
 * untyped, a caller must itself match the count and order each call expects.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_EWayData(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_EWayItemData(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_EWayVehicleData(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_BookingEWayBill(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_BookingEWayBill_Result> USP_SEL_BookingEWayBill(params object[] parameters) => Query<USP_SEL_BookingEWayBill_Result>(parameters);
        public int USP_DEL_BookingEWayBill(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_Last_APIHitLog_Result> USP_SEL_Last_APIHitLog(params object[] parameters) => Query<USP_SEL_Last_APIHitLog_Result>(parameters);
        /// <summary>
        /// This reads the candidates for validity extension. The related writes are
        /// USP_UPD_ExtendEWayValidit and USP_UPD_BookingEWaySkipExt, which both return
        /// ExecuteNoCount's int.
        /// </summary>
        public List<USP_SEL_EWayBillForExtendValidity_Result> USP_SEL_EWayBillForExtendValidity(params object[] parameters) => Query<USP_SEL_EWayBillForExtendValidity_Result>(parameters);
        public int USP_UPD_ExtendEWayValidit(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_BookingEWaySkipExt(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_RPT_APIHitLog_Result> USP_RPT_APIHitLog(params object[] parameters) => Query<USP_RPT_APIHitLog_Result>(parameters);
        /// <summary>
        /// The OGM and OFD sets mirror each other: a CNote select, a consolidated report, and two
        /// updates, one for the consolidated bill and one for the vehicle number. The OFD-side
        /// select is the one named with ODF.
        /// </summary>
        public List<USP_SEL_CNoteForGenConEWay_Result> USP_SEL_CNoteForGenConEWay(params object[] parameters) => Query<USP_SEL_CNoteForGenConEWay_Result>(parameters);
        public List<USP_RPT_OGMConsolidatedEWayBill_Result> USP_RPT_OGMConsolidatedEWayBill(params object[] parameters) => Query<USP_RPT_OGMConsolidatedEWayBill_Result>(parameters);
        public int USP_UPD_OGMConEWayBill(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMOutward_VehicleNo(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_CNoteForGenConEWay_ODF_Result> USP_SEL_CNoteForGenConEWay_ODF(params object[] parameters) => Query<USP_SEL_CNoteForGenConEWay_ODF_Result>(parameters);
        public List<USP_RPT_OFDConsolidatedEWayBill_Result> USP_RPT_OFDConsolidatedEWayBill(params object[] parameters) => Query<USP_RPT_OFDConsolidatedEWayBill_Result>(parameters);
        public int USP_UPD_OFDConEWayBill(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OFDOutward_VehicleNo(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_BookingEWayBill_Result : BookingEWayBill { }
    public partial class USP_SEL_Last_APIHitLog_Result : APIHitLog { }
    public partial class USP_SEL_EWayBillForExtendValidity_Result : BookingEWayBill { }
    public partial class USP_RPT_APIHitLog_Result : APIHitLog { }
    public partial class USP_SEL_CNoteForGenConEWay_Result : BookingEWayBill { }
    public partial class USP_RPT_OGMConsolidatedEWayBill_Result : BookingEWayBill { }
    public partial class USP_SEL_CNoteForGenConEWay_ODF_Result : BookingEWayBill { }
    public partial class USP_RPT_OFDConsolidatedEWayBill_Result : BookingEWayBill { }
    public partial class BookingEWayBill
    {
        public long? BEWId { get; set; } public int? BookingId { get; set; } public string EWayBillNo { get; set; }
        /// <summary>
        /// EWayBillDate and InvDate are strings while ExpiryDate is a DateTime?. Only the expiry
        /// can therefore be compared as a date without parsing first.
        /// </summary>
        public string EWayBillDate { get; set; } public DateTime? ExpiryDate { get; set; } public string CosignorName { get; set; }
        public string ConsignorGSTIN { get; set; } public string TransporterName { get; set; } public string TransporterGSTIN { get; set; }
        public string InvoiceNo { get; set; } public decimal? InvoieValue { get; set; } public string InvDate { get; set; }
        /// <summary>
        /// JsonData, SkipExt, fullCNoteNo, vehicleNo and conEWBillNo are part of the same base, so
        /// the booking, extension and consolidation reads all expose them even where a given read
        /// leaves them null.
        /// </summary>
        public string JsonData { get; set; } public bool? SkipExt { get; set; } public string fullCNoteNo { get; set; }
        public string vehicleNo { get; set; } public string conEWBillNo { get; set; }
    }
    public partial class APIHitLog
    {
        /// <summary>
        /// IsSuccess and Response hold the outcome of each logged call, and HitDate is when it was
        /// made. Both USP_SEL_Last_APIHitLog and USP_RPT_APIHitLog return this shape.
        /// </summary>
        public long? Id { get; set; } public string APIName { get; set; } public string eWayNo { get; set; } public bool? IsSuccess { get; set; }
        public string Response { get; set; } public DateTime? HitDate { get; set; }
    }
}
