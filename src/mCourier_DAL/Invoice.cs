/*
 * Adds invoice methods to mCourierEntities. They cover master and detail saves and deletes, lists
 * of bookings to bill (forward, reverse, crossing, inward/outward), master and print reads, a
 * summary, the highest bill number, a duplicate check, and IRN and detail updates. Writes forward
 * the params array to ExecuteNoCount; reads and USP_UPD_Booking_InvoiceAmount forward it to
 * Query<T>. Many result types add few or no members and build on InvoiceMaster, InvoiceDetails,
 * USP_GET_InvoiceDetailsFromBranch_Result or USP_GET_Outward_InvoiceAmount_Result. The
 * delivery-statement and commission results also inherit from these bases, so changing a base's
 * members changes them too.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_InvoiceMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_InvoiceDetails(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// The forward, reverse, crossing, inward/outward and outward-crossing lists all return
        /// USP_GET_InvoiceDetailsFromBranch_Result columns, so code that reads one list can read
        /// any of them.
        /// </summary>
        public List<USP_GET_InvoiceDetailsFromBranch_Result> USP_GET_InvoiceDetailsFromBranch(params object[] parameters) => Query<USP_GET_InvoiceDetailsFromBranch_Result>(parameters);
        public List<USP_GET_InvoiceDetailsFromBranchReverse_Result> USP_GET_InvoiceDetailsFromBranchReverse(params object[] parameters) => Query<USP_GET_InvoiceDetailsFromBranchReverse_Result>(parameters);
        public List<USP_GET_CrossingInvoiceDetailsFromBranch_Result> USP_GET_CrossingInvoiceDetailsFromBranch(params object[] parameters) => Query<USP_GET_CrossingInvoiceDetailsFromBranch_Result>(parameters);
        public List<USP_GET_InvoiceMaster_Result> USP_GET_InvoiceMaster(params object[] parameters) => Query<USP_GET_InvoiceMaster_Result>(parameters);
        public List<USP_GET_InvoicePrint_Result> USP_GET_InvoicePrint(params object[] parameters) => Query<USP_GET_InvoicePrint_Result>(parameters);
        public List<USP_GET_InvoiceSummary_Result> USP_GET_InvoiceSummary(params object[] parameters) => Query<USP_GET_InvoiceSummary_Result>(parameters);
        /// <summary>
        /// Master and detail deletes are separate wrappers. This layer does not join them into one
        /// call, so any order between them is up to the caller.
        /// </summary>
        public int USP_DEL_Invoice(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_InvoiceDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_InwardOutwardInvoice_Result> USP_GET_InwardOutwardInvoice(params object[] parameters) => Query<USP_GET_InwardOutwardInvoice_Result>(parameters);
        public List<USP_GET_OutwardCrossingInvoice_Result> USP_GET_OutwardCrossingInvoice(params object[] parameters) => Query<USP_GET_OutwardCrossingInvoice_Result>(parameters);
        public List<USP_RPT_InwardOutwardCrossing_Result> USP_RPT_InwardOutwardCrossing(params object[] parameters) => Query<USP_RPT_InwardOutwardCrossing_Result>(parameters);
        public List<USP_GET_Outward_InvoiceAmount_Result> USP_GET_Outward_InvoiceAmount(params object[] parameters) => Query<USP_GET_Outward_InvoiceAmount_Result>(parameters);
        /// <summary>
        /// MaxBillNo is a string, so deriving the next bill number from it is left to the caller.
        /// </summary>
        public List<USP_SEL_MAX_InvoiceNo_Result> USP_SEL_MAX_InvoiceNo(params object[] parameters) => Query<USP_SEL_MAX_InvoiceNo_Result>(parameters);
        /// <summary>
        /// Although named as an update, this method goes through Query&lt;T&gt;. It yields rows
        /// with a single nullable Amount, the same shape as the outward invoice amount read.
        /// </summary>
        public List<USP_UPD_Booking_InvoiceAmount_Result> USP_UPD_Booking_InvoiceAmount(params object[] parameters) => Query<USP_UPD_Booking_InvoiceAmount_Result>(parameters);
        /// <summary>
        /// The result comes back in the full InvoiceMaster shape. A caller can check whether the
        /// list is empty and also read the fields of any invoice it contains.
        /// </summary>
        public List<USP_CHK_DuplicateIncoice_Result> USP_CHK_DuplicateIncoice(params object[] parameters) => Query<USP_CHK_DuplicateIncoice_Result>(parameters);
        public int USP_UPD_InvoiceDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingProductDetailForInvoicePrintByCNote_Result> USP_GET_BookingProductDetailForInvoicePrintByCNote(params object[] parameters) => Query<USP_GET_BookingProductDetailForInvoicePrintByCNote_Result>(parameters);
        /// <summary>
        /// InvoiceMaster carries ackNo, IRN, dtAck and signedQRCode, the same four members
        /// CreditNoteMaster has alongside USP_UPD_CreditNoteIRN.
        /// </summary>
        public int USP_UPD_InvoiceIRN(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Rows come in the print shape: the InvoiceDetails columns plus the bill header fields of
        /// USP_GET_InvoicePrint_Result.
        /// </summary>
        public List<USP_SEL_BillingAPIAL_Result> USP_SEL_BillingAPIAL(params object[] parameters) => Query<USP_SEL_BillingAPIAL_Result>(parameters);
    }

    public partial class InvoiceMaster
    {
        public int? imId { get; set; } public string invCagegory { get; set; } public string branchType { get; set; } public int? billId { get; set; }
        public string crossingType { get; set; } public int? branchId { get; set; } public string billNo { get; set; } public DateTime? billDate { get; set; }
        public DateTime? fromDate { get; set; } public DateTime? toDate { get; set; } public decimal? grossAmt { get; set; }
        /// <summary>
        /// devChg and fuelChg each have amount partners, devChgAmt and fuelChgAmt, while oda and
        /// fov stand alone. Tax is held as sGST/sGSTAmt, cGST/cGSTAmt and iGST/iGSTAmt pairs, and
        /// none of these is computed here.
        /// </summary>
        public decimal? devChg { get; set; } public decimal? devChgAmt { get; set; } public decimal? fuelChg { get; set; }
        public decimal? fuelChgAmt { get; set; } public decimal? oda { get; set; } public decimal? fov { get; set; } public decimal? sGST { get; set; }
        public decimal? sGSTAmt { get; set; } public decimal? cGST { get; set; } public decimal? cGSTAmt { get; set; } public decimal? iGST { get; set; }
        public decimal? iGSTAmt { get; set; } public decimal? netAmt { get; set; } public string amtInWords { get; set; }
        /// <summary>
        /// The isApplyGST and isApplyIGST flags sit beside the tax pairs. No value of invStatus is
        /// named or checked in this layer.
        /// </summary>
        public bool? isApplyIGST { get; set; } public bool? isApplyGST { get; set; } public int? invStatus { get; set; } public decimal? TotalNT { get; set; }
        public decimal? TotalRCM { get; set; } public bool? isFuelQuotApply { get; set; } public string BillFrom { get; set; }
        public string ackNo { get; set; } public string IRN { get; set; } public DateTime? dtAck { get; set; } public string signedQRCode { get; set; }
    }
    public partial class InvoiceDetails
    {
        /// <summary>
        /// Each detail line links to InvoiceMaster through imId. It keeps city and branch names as
        /// text rather than ids, so a print needs no further lookup.
        /// </summary>
        public int? indId { get; set; } public int? imId { get; set; } public DateTime? bookingDate { get; set; } public string typeId { get; set; }
        public string sheetOGMNo { get; set; } public string FullCNoteNo { get; set; } public string CityName { get; set; } public int? NoOfPcs { get; set; }
        public decimal? ChWeightKgs { get; set; } public decimal? BookingAmount { get; set; } public decimal? ODAAmount { get; set; }
        public string BookingModeId { get; set; } public string SourceBranchName { get; set; } public string OriginBranchName { get; set; }
        public string ForwardBranchName { get; set; } public decimal? FuelCharge { get; set; } public decimal? OtherCharge { get; set; }
        public decimal? NT { get; set; } public decimal? RCM { get; set; } public string CalculationType { get; set; } public string Product { get; set; }
        public string Category { get; set; } public decimal? Rate { get; set; } public string fwdRev { get; set; } public string ftlDescription { get; set; }
        public decimal? ftlDiscount { get; set; }
    }
    public partial class USP_GET_InvoiceDetailsFromBranch_Result
    {
        /// <summary>
        /// This is a booking row offered for billing. chWeightKgs and outWeight are int? here while
        /// InvoiceDetails.ChWeightKgs is decimal?, so copying 12 into a detail line gives 12 with
        /// no loss.
        /// </summary>
        public int? bID { get; set; } public DateTime? bookingdate { get; set; } public string fullCNoteNo { get; set; } public string cNoteNo { get; set; }
        public string typeId { get; set; } public string sheetNo { get; set; } public int? clientId { get; set; } public int? branchId { get; set; }
        public int? destination { get; set; } public string cityName { get; set; } public int? noOfPcs { get; set; } public int? chWeightKgs { get; set; }
        public decimal? bookingtAmt { get; set; } public decimal? ODACharges { get; set; } public decimal? fuelSurChrg { get; set; }
        public decimal? otherCharges { get; set; } public decimal? toPayAmt { get; set; } public decimal? netAmt { get; set; }
        /// <summary>
        /// The outward fields OGMMId, ogmNo, outwardDate, outWeight and manifestNo sit on the same
        /// row. That is why one class serves both the booking-side and outward-side lists that
        /// derive from it.
        /// </summary>
        public string consinorName { get; set; } public int? OGMMId { get; set; } public string ogmNo { get; set; } public DateTime? outwardDate { get; set; }
        public int? outWeight { get; set; } public string manifestNo { get; set; }
    }
    public partial class USP_GET_InvoiceDetailsFromBranchReverse_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_CrossingInvoiceDetailsFromBranch_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_InwardOutwardInvoice_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_OutwardCrossingInvoice_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_RPT_InwardOutwardCrossing_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_InvoiceMaster_Result : InvoiceMaster
    {
        /// <summary>
        /// This adds companyName and BalAmt to the master columns. The commission invoice list
        /// builds on this class and adds paidCommAmount.
        /// </summary>
        public string companyName { get; set; } public decimal? BalAmt { get; set; }
    }
    public partial class USP_GET_InvoicePrint_Result : InvoiceDetails
    {
        /// <summary>
        /// Each line repeats the bill number, date, branch type, bill id and totals from the
        /// header. A print can therefore take them from any row.
        /// </summary>
        public string billNo { get; set; } public DateTime? billDate { get; set; } public string branchType { get; set; } public int? billId { get; set; }
        public decimal? grossAmt { get; set; } public decimal? netAmt { get; set; } public string amtInWords { get; set; }
    }
    public partial class USP_SEL_BillingAPIAL_Result : USP_GET_InvoicePrint_Result { }
    public partial class USP_GET_InvoiceSummary_Result
    {
        /// <summary>
        /// Each summary row holds one typeId with its TotalCNote count, pieces, weight and booking
        /// amount. The counts are ints and the weight and amount are decimals.
        /// </summary>
        public string typeId { get; set; } public int? TotalCNote { get; set; } public int? NoOfPcs { get; set; } public decimal? ChWeightKgs { get; set; }
        public decimal? BookingAmount { get; set; }
    }
    public partial class USP_GET_Outward_InvoiceAmount_Result
    {
        public decimal? Amount { get; set; }
    }
    public partial class USP_UPD_Booking_InvoiceAmount_Result : USP_GET_Outward_InvoiceAmount_Result { }
    public partial class USP_SEL_MAX_InvoiceNo_Result
    {
        public string MaxBillNo { get; set; }
    }
    public partial class USP_CHK_DuplicateIncoice_Result : InvoiceMaster { }
    public partial class USP_GET_BookingProductDetailForInvoicePrintByCNote_Result
    {
        /// <summary>
        /// Each row is one item of a consignment's product detail, keyed by fullCNoteNo. itemQty is
        /// a whole number while itemWT and itemRate are decimal.
        /// </summary>
        public string fullCNoteNo { get; set; } public string contents { get; set; } public string itemName { get; set; }
        public string itemCategory { get; set; } public int? itemQty { get; set; } public decimal? itemWT { get; set; } public decimal? itemRate { get; set; }
    }
}
