/*
 * Connects the booking procedures to mCourierEntities and defines the row classes they fill. Eight
 * of the reads derive from BookingMaster, so they share one wide column set and differ only in the
 * few fields some add. The three detail reads derive from BookingDetails, and the
 * volumetric-weight read has its own class. The wrappers hold no state and only forward the
 * argument array, so adding a column to BookingMaster widens every result built on it at once.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_BookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingMaster_Result> USP_GET_BookingMaster(params object[] parameters) => Query<USP_GET_BookingMaster_Result>(parameters);
        public int USP_DEL_BookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Confirmation is read and set through its own pair of wrappers, not through the general
        /// master write.
        /// </summary>
        public List<USP_GET_BookingMasterIsConfirm_Result> USP_GET_BookingMasterIsConfirm(params object[] parameters) => Query<USP_GET_BookingMasterIsConfirm_Result>(parameters);
        public int USP_UPD_BookingIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// The by-CNote read adds SBBranchId to the master columns, whereas the for-edit by-CNote
        /// read adds nothing.
        /// </summary>
        public List<USP_GET_BookingByCNote_Result> USP_GET_BookingByCNote(params object[] parameters) => Query<USP_GET_BookingByCNote_Result>(parameters);
        /// <summary>
        /// Both max lookups wrap a single nullable long; a null or empty result must be handled
        /// before doing arithmetic with it.
        /// </summary>
        public List<USP_SEL_MAX_CNote_Result> USP_SEL_MAX_CNote(params object[] parameters) => Query<USP_SEL_MAX_CNote_Result>(parameters);
        public List<USP_SEL_MAX_SheetNo_Result> USP_SEL_MAX_SheetNo(params object[] parameters) => Query<USP_SEL_MAX_SheetNo_Result>(parameters);
        public int USP_INS_UPD_BookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_BookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_Booking_Details_Result> USP_SEL_Booking_Details(params object[] parameters) => Query<USP_SEL_Booking_Details_Result>(parameters);
        /// <summary>
        /// Details can be fetched three ways, and the GUID read pairs with the guid string column
        /// on BookingDetails.
        /// </summary>
        public List<USP_SEL_Booking_Details_ByGUID_Result> USP_SEL_Booking_Details_ByGUID(params object[] parameters) => Query<USP_SEL_Booking_Details_ByGUID_Result>(parameters);
        public List<USP_SEL_BookingDetailsByCNote_Result> USP_SEL_BookingDetailsByCNote(params object[] parameters) => Query<USP_SEL_BookingDetailsByCNote_Result>(parameters);
        public List<USP_SEL_BookingMasterByRefNo_Result> USP_SEL_BookingMasterByRefNo(params object[] parameters) => Query<USP_SEL_BookingMasterByRefNo_Result>(parameters);
        public List<USP_RPT_BookingReceipt_Result> USP_RPT_BookingReceipt(params object[] parameters) => Query<USP_RPT_BookingReceipt_Result>(parameters);
        public List<USP_GET_BookingByCNote_ForEdit_Result> USP_GET_BookingByCNote_ForEdit(params object[] parameters) => Query<USP_GET_BookingByCNote_ForEdit_Result>(parameters);
        public List<USP_SEL_PndBookingOutward_Result> USP_SEL_PndBookingOutward(params object[] parameters) => Query<USP_SEL_PndBookingOutward_Result>(parameters);
        public int USP_UPD_BookingDate(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Volumetric-weight rows are written here and read back as a class that does not derive
        /// from BookingDetails.
        /// </summary>
        public int USP_INS_UPD_BookingVolWtDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_BookingVolWtDetails_Result> USP_SEL_BookingVolWtDetails(params object[] parameters) => Query<USP_SEL_BookingVolWtDetails_Result>(parameters);
        /// <summary>
        /// The POD status report adds PODFileName to the master columns.
        /// </summary>
        public List<USP_RPT_PODStatus_Result> USP_RPT_PODStatus(params object[] parameters) => Query<USP_RPT_PODStatus_Result>(parameters);
    }

    public partial class USP_GET_BookingMaster_Result : BookingMaster { }
    public partial class USP_GET_BookingMasterIsConfirm_Result : BookingMaster { }
    public partial class USP_GET_BookingByCNote_Result : BookingMaster { public int? SBBranchId { get; set; } }
    public partial class USP_SEL_MAX_CNote_Result { public long? MaxCNote { get; set; } }
    public partial class USP_SEL_MAX_SheetNo_Result { public long? MaxSheetNo { get; set; } }
    public partial class USP_SEL_Booking_Details_Result : BookingDetails { }
    public partial class USP_SEL_Booking_Details_ByGUID_Result : BookingDetails { }
    public partial class USP_SEL_BookingDetailsByCNote_Result : BookingDetails { }
    public partial class USP_SEL_BookingMasterByRefNo_Result : BookingMaster { }
    public partial class USP_RPT_BookingReceipt_Result : BookingMaster { }
    public partial class USP_GET_BookingByCNote_ForEdit_Result : BookingMaster { }
    public partial class USP_SEL_PndBookingOutward_Result : BookingMaster { }
    public partial class USP_RPT_PODStatus_Result : BookingMaster { public string PODFileName { get; set; } }
    public partial class BookingMaster
    {
        /// <summary>
        /// Keys and counters on BookingMaster are nullable ints, so any of them can come back
        /// unset.
        /// </summary>
        public int? bID { get; set; } public string btID { get; set; } public DateTime? bookingdate { get; set; } public int? pID { get; set; }
        /// <summary>
        /// prefix, fullCNoteNo and cNoteNo are separate strings; nothing here builds one from the
        /// others.
        /// </summary>
        public string prefix { get; set; } public string fullCNoteNo { get; set; } public string cNoteNo { get; set; }
        /// <summary>
        /// bmId and typeId are strings even though most other IDs on this class are ints.
        /// </summary>
        public int? clientId { get; set; } public int? branchId { get; set; } public string bmId { get; set; } public string typeId { get; set; }
        public string payModeId { get; set; } public string billReceive { get; set; } public string pouchNo { get; set; }
        public string consinorName { get; set; } public string consignorAdd { get; set; } public string ConsignorMobile { get; set; }
        public string gstNo { get; set; } public string consigneeName { get; set; } public string consigneeAdd { get; set; }
        /// <summary>
        /// Weight is split into whole kilograms and grams, each a nullable int, and charged weight
        /// repeats that split further down; Destination is an int while the consignee fields are
        /// strings.
        /// </summary>
        public string consigneeMobile { get; set; } public int? Destination { get; set; } public int? weightKgs { get; set; }
        public int? weightGms { get; set; } public int? noOfPcs { get; set; } public bool? isApplyGST { get; set; }
        /// <summary>
        /// declareValue is a string while riskCoverChrg and the amounts below are decimals, so any
        /// arithmetic on the declared value needs a parse first.
        /// </summary>
        public string declareValue { get; set; } public decimal? riskCoverChrg { get; set; } public string contents { get; set; }
        /// <summary>
        /// bookingtAmt, fuelSurChrg, gstAmt and netAmt sit side by side; no code here computes
        /// netAmt from the others.
        /// </summary>
        public decimal? bookingtAmt { get; set; } public decimal? fuelSurChrg { get; set; } public decimal? gstAmt { get; set; }
        public decimal? netAmt { get; set; } public string remarks { get; set; } public int? stateId { get; set; } public string sheetNo { get; set; }
        public int? chWeightKgs { get; set; } public int? chWeightGms { get; set; } public string bookingType { get; set; }
        /// <summary>
        /// gstPer sits alongside the separate cgst, sgst and igst percentages and amounts further
        /// down.
        /// </summary>
        public string refNo { get; set; } public decimal? gstPer { get; set; } public int? sheetBookingBranchId { get; set; }
        public decimal? toPayAmt { get; set; } public int? areaId { get; set; } public string pincode { get; set; }
        /// <summary>
        /// eWayBillDate is a string, unlike bookingdate, so it holds whatever text the source
        /// supplies.
        /// </summary>
        public string eWayBillNo { get; set; } public string eWayBillDate { get; set; } public bool? isGSTPaidByConsignor { get; set; }
        public string deliveryType { get; set; } public string itemName { get; set; } public string itemCategory { get; set; }
        public int? itemQty { get; set; } public decimal? itemWT { get; set; } public string itemRatePer { get; set; }
        public decimal? itemRate { get; set; } public string rateCalPer { get; set; } public decimal? rate { get; set; }
        /// <summary>
        /// FOV, fuel and each GST part keep the percentage and the resulting amount in separate
        /// fields.
        /// </summary>
        public decimal? docketCharges { get; set; } public decimal? ODACharges { get; set; } public decimal? FOVPer { get; set; }
        public decimal? FOVCharges { get; set; } public decimal? deliveryCharges { get; set; } public decimal? pickupCharges { get; set; }
        public decimal? otherCharges { get; set; } public decimal? fuelPer { get; set; } public decimal? cgstPer { get; set; }
        public decimal? cgst { get; set; } public decimal? sgstPer { get; set; } public decimal? sgst { get; set; }
        public decimal? igstPer { get; set; } public decimal? igst { get; set; } public string ManifetNo { get; set; }
        /// <summary>
        /// ManifestDate is also a string, and msgId and ConsigneeId are nullable ints.
        /// </summary>
        public string ManifestDate { get; set; } public int? msgId { get; set; } public int? ConsigneeId { get; set; }
        public bool? IsConfirm { get; set; } public string BranchName { get; set; } public string CityName { get; set; }
        public string HardCopy { get; set; }
    }
    public partial class BookingDetails
    {
        /// <summary>
        /// bdid is a long and bookingId an int, and detail weight repeats the master's kilogram and
        /// gram split.
        /// </summary>
        public long? bdid { get; set; } public int? bookingId { get; set; } public string pCNoteNo { get; set; } public int? wtkg { get; set; }
        /// <summary>
        /// chWt here is a single decimal, unlike the master's split chWeightKgs and chWeightGms.
        /// </summary>
        public int? wtgrm { get; set; } public string guid { get; set; } public decimal? chWt { get; set; } public string ItemName { get; set; }
        public string ItemCategory { get; set; } public int? ItemQty { get; set; } public decimal? ItemWT { get; set; }
        public string ItemRatePer { get; set; } public decimal? ItemRate { get; set; } public decimal? BookingAmount { get; set; }
    }
    public partial class USP_SEL_BookingVolWtDetails_Result
    {
        /// <summary>
        /// lenght keeps its spelling, so callers must use it as written; the dimensions and
        /// divFactor are ints.
        /// </summary>
        public int? srNo { get; set; } public int? lenght { get; set; } public int? width { get; set; } public int? height { get; set; }
        /// <summary>
        /// volWTKgs is stored as a decimal, not computed from the dimensions in this class.
        /// </summary>
        public int? divFactor { get; set; } public decimal? volWTKgs { get; set; }
    }
}
