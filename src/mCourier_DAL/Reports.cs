/*
 * Adds the read-only report and tracking wrappers to mCourierEntities. Every method here forwards
 * its params array to Query<T> and returns a list, and none calls ExecuteNoCount. Most result
 * classes add no fields and only inherit a shared row shape such as BookingMaster,
 * OGMPendingInward, RptGroup or CNoteAlloteBranch. Many reports therefore read into one set of
 * properties, and a property added to a base class shows up in all of them. Where a report has
 * Branch and Admin variants, both inherit the same base type. Three helper shapes, OFDRpt,
 * LocalInRpt and RptGroup, are declared at the end and reused by several results.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Run sheet rows are OFDRpt, which adds branchId, odDate, dbId, areaId and drsNo to
        /// OutForDeliveryDetails. USP_RPT_DeliveryStatusReport and USP_RPT_POD_Stock read into the
        /// same shape.
        /// </summary>
        public List<USP_RPT_RunSheetList_Branch_Result> USP_RPT_RunSheetList_Branch(params object[] parameters) => Query<USP_RPT_RunSheetList_Branch_Result>(parameters);
        /// <summary>
        /// Incoming RTO rows reuse RTOMaster, so they carry only master-level fields, including the
        /// kilogram and gram weight pair, and no per-consignment detail.
        /// </summary>
        public List<USP_RPT_RTOIncoming_Branch_Result> USP_RPT_RTOIncoming_Branch(params object[] parameters) => Query<USP_RPT_RTOIncoming_Branch_Result>(parameters);
        /// <summary>
        /// This report and the next four OGM branch reports read into OGMPendingInward, as do
        /// USP_RPT_OGM_Tracking, USP_RPT_OGMOutbase and USP_GET_CrossingOutwardCNote.
        /// USP_RPT_Manifest_Summary also uses OGMPendingInward but adds OGMStatus.
        /// </summary>
        public List<USP_RPT_OGMOutwardParcel_Branch_Result> USP_RPT_OGMOutwardParcel_Branch(params object[] parameters) => Query<USP_RPT_OGMOutwardParcel_Branch_Result>(parameters);
        public List<USP_RPT_OGMInwardParcel_Branch_Result> USP_RPT_OGMInwardParcel_Branch(params object[] parameters) => Query<USP_RPT_OGMInwardParcel_Branch_Result>(parameters);
        public List<USP_RPT_OGMOutwardDocument_Branch_Result> USP_RPT_OGMOutwardDocument_Branch(params object[] parameters) => Query<USP_RPT_OGMOutwardDocument_Branch_Result>(parameters);
        public List<USP_RPT_OGMInwardDocument_Branch_Result> USP_RPT_OGMInwardDocument_Branch(params object[] parameters) => Query<USP_RPT_OGMInwardDocument_Branch_Result>(parameters);
        public List<USP_RPT_PendingManifest_Branch_Result> USP_RPT_PendingManifest_Branch(params object[] parameters) => Query<USP_RPT_PendingManifest_Branch_Result>(parameters);
        /// <summary>
        /// RptGroup is a generic summary row of Name, Total, totalPcs and netAmt. Twelve result
        /// classes here map to it, so adding a column for one report adds it to all of them.
        /// </summary>
        public List<USP_RPT_LocalInwardParcelSummary_Branch_Result> USP_RPT_LocalInwardParcelSummary_Branch(params object[] parameters) => Query<USP_RPT_LocalInwardParcelSummary_Branch_Result>(parameters);
        /// <summary>
        /// LocalInRpt extends CNoteRow with inwardNo, inwarddate, destinationId and receivedBy.
        /// This listing and USP_RPT_LocalInwardParcel_Branch share it.
        /// </summary>
        public List<USP_RPT_LocalInwardParcelListing_Branch_Result> USP_RPT_LocalInwardParcelListing_Branch(params object[] parameters) => Query<USP_RPT_LocalInwardParcelListing_Branch_Result>(parameters);
        public List<USP_RPT_Notification_Branch_Result> USP_RPT_Notification_Branch(params object[] parameters) => Query<USP_RPT_Notification_Branch_Result>(parameters);
        /// <summary>
        /// The local outward parcel and document reports both return LocalOutwardDetails rows with
        /// no extra fields.
        /// </summary>
        public List<USP_RPT_LocalOutwardParcel_Branch_Result> USP_RPT_LocalOutwardParcel_Branch(params object[] parameters) => Query<USP_RPT_LocalOutwardParcel_Branch_Result>(parameters);
        public List<USP_RPT_LocalOutwardDocument_Branch_Result> USP_RPT_LocalOutwardDocument_Branch(params object[] parameters) => Query<USP_RPT_LocalOutwardDocument_Branch_Result>(parameters);
        public List<USP_RPT_LocalInwardParcel_Branch_Result> USP_RPT_LocalInwardParcel_Branch(params object[] parameters) => Query<USP_RPT_LocalInwardParcel_Branch_Result>(parameters);
        /// <summary>
        /// The self-booking, all-India entry, multi-tracking, outward listing, sheet listing,
        /// booking stock and _NEW delivery status results all read BookingMaster rows. Of these,
        /// only the _NEW result adds a field, delStatus.
        /// </summary>
        public List<USP_RPT_SelfBookingParcel_Branch_Result> USP_RPT_SelfBookingParcel_Branch(params object[] parameters) => Query<USP_RPT_SelfBookingParcel_Branch_Result>(parameters);
        /// <summary>
        /// The Branch and Admin complaint registers both return ComplaintsMaster rows, just as the
        /// Branch and Admin notification reports both return Notification rows.
        /// </summary>
        public List<USP_RPT_ComplaintRegister_Branch_Result> USP_RPT_ComplaintRegister_Branch(params object[] parameters) => Query<USP_RPT_ComplaintRegister_Branch_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_Branch_Result> USP_RPT_OutgoingSummary_Branch(params object[] parameters) => Query<USP_RPT_OutgoingSummary_Branch_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_ByMonth_Branch_Result> USP_RPT_OutgoingSummary_ByMonth_Branch(params object[] parameters) => Query<USP_RPT_OutgoingSummary_ByMonth_Branch_Result>(parameters);
        public List<USP_RPT_SelfBookingParcel_Admin_Result> USP_RPT_SelfBookingParcel_Admin(params object[] parameters) => Query<USP_RPT_SelfBookingParcel_Admin_Result>(parameters);
        /// <summary>
        /// Reason rows reuse CNoteBlockSeries and associate listing rows reuse VendorOutwardDetail,
        /// with no fields added to either.
        /// </summary>
        public List<USP_RPT_CNoteReason_Admin_Result> USP_RPT_CNoteReason_Admin(params object[] parameters) => Query<USP_RPT_CNoteReason_Admin_Result>(parameters);
        public List<USP_RPT_AssociateCNoteListing_Admin_Result> USP_RPT_AssociateCNoteListing_Admin(params object[] parameters) => Query<USP_RPT_AssociateCNoteListing_Admin_Result>(parameters);
        public List<USP_RPT_AllIndiaEntrySheet_Admin_Result> USP_RPT_AllIndiaEntrySheet_Admin(params object[] parameters) => Query<USP_RPT_AllIndiaEntrySheet_Admin_Result>(parameters);
        public List<USP_RPT_Notification_Admin_Result> USP_RPT_Notification_Admin(params object[] parameters) => Query<USP_RPT_Notification_Admin_Result>(parameters);
        public List<USP_RPT_ComplaintRegister_Admin_Result> USP_RPT_ComplaintRegister_Admin(params object[] parameters) => Query<USP_RPT_ComplaintRegister_Admin_Result>(parameters);
        public List<USP_SEL_MultiTracking_Result> USP_SEL_MultiTracking(params object[] parameters) => Query<USP_SEL_MultiTracking_Result>(parameters);
        /// <summary>
        /// Tracking steps have their own small class of Step, StepDate, branchId and fullCNoteNo,
        /// so they do not carry the BookingMaster fields that USP_SEL_MultiTracking rows do.
        /// </summary>
        public List<USP_SEL_CNoteTracking_Result> USP_SEL_CNoteTracking(params object[] parameters) => Query<USP_SEL_CNoteTracking_Result>(parameters);
        /// <summary>
        /// Allotment tracking, USP_RPT_CNoteAllotment and USP_RPT_CNoteBillingList all read
        /// CNoteAlloteBranch rows, while USP_RPT_CNoteAllotToParty reads CNoteAlloteParty.
        /// </summary>
        public List<USP_SEL_CNoteAllotmentTracking_Result> USP_SEL_CNoteAllotmentTracking(params object[] parameters) => Query<USP_SEL_CNoteAllotmentTracking_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_Admin_Result> USP_RPT_OutgoingSummary_Admin(params object[] parameters) => Query<USP_RPT_OutgoingSummary_Admin_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_ByMonth_Admin_Result> USP_RPT_OutgoingSummary_ByMonth_Admin(params object[] parameters) => Query<USP_RPT_OutgoingSummary_ByMonth_Admin_Result>(parameters);
        /// <summary>
        /// The BranchDetail variants of the outgoing summary return the same RptGroup shape as the
        /// plain summaries, so the row type alone does not reveal the level of detail.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_Admin_BranchDetail_Result> USP_RPT_OutgoingSummary_Admin_BranchDetail(params object[] parameters) => Query<USP_RPT_OutgoingSummary_Admin_BranchDetail_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail_Result> USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail(params object[] parameters) => Query<USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail_Result>(parameters);
        /// <summary>
        /// The branch and area lists reuse BranchMaster and AreaMaster as they are.
        /// </summary>
        public List<USP_RPT_BranchList_Result> USP_RPT_BranchList(params object[] parameters) => Query<USP_RPT_BranchList_Result>(parameters);
        public List<USP_RPT_OutwardConsignmentListing_Result> USP_RPT_OutwardConsignmentListing(params object[] parameters) => Query<USP_RPT_OutwardConsignmentListing_Result>(parameters);
        public List<USP_RPT_DeliveryStatusReport_Result> USP_RPT_DeliveryStatusReport(params object[] parameters) => Query<USP_RPT_DeliveryStatusReport_Result>(parameters);
        public List<USP_RPT_AreaList_Result> USP_RPT_AreaList(params object[] parameters) => Query<USP_RPT_AreaList_Result>(parameters);
        /// <summary>
        /// Delivery statement rows inherit USP_GET_DelStaMaster_Result, so any change to that
        /// result class flows into this report.
        /// </summary>
        public List<USP_RPT_DeliveryStatement_Result> USP_RPT_DeliveryStatement(params object[] parameters) => Query<USP_RPT_DeliveryStatement_Result>(parameters);
        public List<USP_RPT_OGM_Tracking_Result> USP_RPT_OGM_Tracking(params object[] parameters) => Query<USP_RPT_OGM_Tracking_Result>(parameters);
        public List<USP_SEL_DailyActivity_Result> USP_SEL_DailyActivity(params object[] parameters) => Query<USP_SEL_DailyActivity_Result>(parameters);
        public List<USP_RPT_DashboardNotification_Result> USP_RPT_DashboardNotification(params object[] parameters) => Query<USP_RPT_DashboardNotification_Result>(parameters);
        public List<USP_RPT_SheetListing_Result> USP_RPT_SheetListing(params object[] parameters) => Query<USP_RPT_SheetListing_Result>(parameters);
        /// <summary>
        /// The print result derives from USP_RPT_SheetListing_Result and adds nothing, so both
        /// calls give BookingMaster-shaped rows.
        /// </summary>
        public List<USP_RPT_SheetListingPrint_Result> USP_RPT_SheetListingPrint(params object[] parameters) => Query<USP_RPT_SheetListingPrint_Result>(parameters);
        public List<USP_RPT_CNoteAllotment_Result> USP_RPT_CNoteAllotment(params object[] parameters) => Query<USP_RPT_CNoteAllotment_Result>(parameters);
        public List<USP_RPT_OGMOutbase_Result> USP_RPT_OGMOutbase(params object[] parameters) => Query<USP_RPT_OGMOutbase_Result>(parameters);
        public List<USP_RPT_POD_Stock_Result> USP_RPT_POD_Stock(params object[] parameters) => Query<USP_RPT_POD_Stock_Result>(parameters);
        public List<USP_RPT_Booking_Stock_Result> USP_RPT_Booking_Stock(params object[] parameters) => Query<USP_RPT_Booking_Stock_Result>(parameters);
        /// <summary>
        /// USP_RPT_DeliveryStatusReport and this wrapper return different shapes: OFDRpt, and
        /// BookingMaster plus delStatus. Moving a caller from one to the other changes which
        /// properties it can read.
        /// </summary>
        public List<USP_RPT_DeliveryStatusReport_NEW_Result> USP_RPT_DeliveryStatusReport_NEW(params object[] parameters) => Query<USP_RPT_DeliveryStatusReport_NEW_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_Branch_BranchDetail_Result> USP_RPT_OutgoingSummary_Branch_BranchDetail(params object[] parameters) => Query<USP_RPT_OutgoingSummary_Branch_BranchDetail_Result>(parameters);
        public List<USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail_Result> USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail(params object[] parameters) => Query<USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail_Result>(parameters);
        public List<USP_RPT_CNoteAllotToParty_Result> USP_RPT_CNoteAllotToParty(params object[] parameters) => Query<USP_RPT_CNoteAllotToParty_Result>(parameters);
        public List<USP_RPT_CNoteBillingList_Result> USP_RPT_CNoteBillingList(params object[] parameters) => Query<USP_RPT_CNoteBillingList_Result>(parameters);
        /// <summary>
        /// Bill count rows are RptGroup, so they give a Name with Total, totalPcs and netAmt rather
        /// than allotment fields.
        /// </summary>
        public List<USP_SEL_CNoteAlloteBillCount_Result> USP_SEL_CNoteAlloteBillCount(params object[] parameters) => Query<USP_SEL_CNoteAlloteBillCount_Result>(parameters);
        /// <summary>
        /// Scan details have their own class of scanType, InOutType, mCNote, scanDate and
        /// consinorName, and share no base type with the other reports.
        /// </summary>
        public List<USP_GET_INOutScanDetails_Result> USP_GET_INOutScanDetails(params object[] parameters) => Query<USP_GET_INOutScanDetails_Result>(parameters);
        /// <summary>
        /// Manifest summary rows are OGMPendingInward plus OGMStatus, making this the only
        /// OGMPendingInward-based result here with an extra field.
        /// </summary>
        public List<USP_RPT_Manifest_Summary_Result> USP_RPT_Manifest_Summary(params object[] parameters) => Query<USP_RPT_Manifest_Summary_Result>(parameters);
        public List<USP_GET_CrossingOutwardCNote_Result> USP_GET_CrossingOutwardCNote(params object[] parameters) => Query<USP_GET_CrossingOutwardCNote_Result>(parameters);
        /// <summary>
        /// Crossing inward reads OGMInwardRow while crossing outward reads OGMPendingInward, so the
        /// two directions do not share a row shape.
        /// </summary>
        public List<USP_GET_CrossingInwardCNote_Result> USP_GET_CrossingInwardCNote(params object[] parameters) => Query<USP_GET_CrossingInwardCNote_Result>(parameters);
        /// <summary>
        /// Quotation lookup by branch name returns the same flat quotation row as
        /// USP_SEL_Quotation_ByBillingId, master and detail fields together.
        /// </summary>
        public List<USP_SEL_Quotation_ByBranchName_Result> USP_SEL_Quotation_ByBranchName(params object[] parameters) => Query<USP_SEL_Quotation_ByBranchName_Result>(parameters);
    }

    public partial class USP_RPT_RunSheetList_Branch_Result : OFDRpt { }
    public partial class USP_RPT_RTOIncoming_Branch_Result : RTOMaster { }
    public partial class USP_RPT_OGMOutwardParcel_Branch_Result : OGMPendingInward { }
    public partial class USP_RPT_OGMInwardParcel_Branch_Result : OGMPendingInward { }
    public partial class USP_RPT_OGMOutwardDocument_Branch_Result : OGMPendingInward { }
    public partial class USP_RPT_OGMInwardDocument_Branch_Result : OGMPendingInward { }
    public partial class USP_RPT_PendingManifest_Branch_Result : OGMPendingInward { }
    public partial class USP_RPT_LocalInwardParcelSummary_Branch_Result : RptGroup { }
    public partial class USP_RPT_LocalInwardParcelListing_Branch_Result : LocalInRpt { }
    public partial class USP_RPT_Notification_Branch_Result : Notification { }
    public partial class USP_RPT_LocalOutwardParcel_Branch_Result : LocalOutwardDetails { }
    public partial class USP_RPT_LocalOutwardDocument_Branch_Result : LocalOutwardDetails { }
    public partial class USP_RPT_LocalInwardParcel_Branch_Result : LocalInRpt { }
    public partial class USP_RPT_SelfBookingParcel_Branch_Result : BookingMaster { }
    public partial class USP_RPT_ComplaintRegister_Branch_Result : ComplaintsMaster { }
    public partial class USP_RPT_OutgoingSummary_Branch_Result : RptGroup { }
    public partial class USP_RPT_OutgoingSummary_ByMonth_Branch_Result : RptGroup { }
    public partial class USP_RPT_SelfBookingParcel_Admin_Result : BookingMaster { }
    public partial class USP_RPT_CNoteReason_Admin_Result : CNoteBlockSeries { }
    public partial class USP_RPT_AssociateCNoteListing_Admin_Result : VendorOutwardDetail { }
    public partial class USP_RPT_AllIndiaEntrySheet_Admin_Result : BookingMaster { }
    public partial class USP_RPT_Notification_Admin_Result : Notification { }
    public partial class USP_RPT_ComplaintRegister_Admin_Result : ComplaintsMaster { }
    public partial class USP_SEL_MultiTracking_Result : BookingMaster { }
    public partial class USP_SEL_CNoteTracking_Result { public string Step{get;set;} public DateTime? StepDate{get;set;} public int? branchId{get;set;} public string fullCNoteNo{get;set;} }
    public partial class USP_SEL_CNoteAllotmentTracking_Result : CNoteAlloteBranch { }
    public partial class USP_RPT_OutgoingSummary_Admin_Result : RptGroup { }
    public partial class USP_RPT_OutgoingSummary_ByMonth_Admin_Result : RptGroup { }
    public partial class USP_RPT_OutgoingSummary_Admin_BranchDetail_Result : RptGroup { }
    public partial class USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail_Result : RptGroup { }
    public partial class USP_RPT_BranchList_Result : BranchMaster { }
    public partial class USP_RPT_OutwardConsignmentListing_Result : BookingMaster { }
    public partial class USP_RPT_DeliveryStatusReport_Result : OFDRpt { }
    public partial class USP_RPT_AreaList_Result : AreaMaster { }
    public partial class USP_RPT_DeliveryStatement_Result : USP_GET_DelStaMaster_Result { }
    public partial class USP_RPT_OGM_Tracking_Result : OGMPendingInward { }
    public partial class USP_SEL_DailyActivity_Result : RptGroup { }
    public partial class USP_RPT_DashboardNotification_Result : RptGroup { }
    public partial class USP_RPT_SheetListing_Result : BookingMaster { }
    public partial class USP_RPT_SheetListingPrint_Result : USP_RPT_SheetListing_Result { }
    public partial class USP_RPT_CNoteAllotment_Result : CNoteAlloteBranch { }
    public partial class USP_RPT_OGMOutbase_Result : OGMPendingInward { }
    public partial class USP_RPT_POD_Stock_Result : OFDRpt { }
    public partial class USP_RPT_Booking_Stock_Result : BookingMaster { }
    public partial class USP_RPT_DeliveryStatusReport_NEW_Result : BookingMaster { public string delStatus{get;set;} }
    public partial class USP_RPT_OutgoingSummary_Branch_BranchDetail_Result : RptGroup { }
    public partial class USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail_Result : RptGroup { }
    public partial class USP_RPT_CNoteAllotToParty_Result : CNoteAlloteParty { }
    public partial class USP_RPT_CNoteBillingList_Result : CNoteAlloteBranch { }
    public partial class USP_SEL_CNoteAlloteBillCount_Result : RptGroup { }
    public partial class USP_GET_INOutScanDetails_Result { public string scanType{get;set;} public string InOutType{get;set;}
        public string mCNote{get;set;} public DateTime? scanDate{get;set;} public string consinorName{get;set;} }
    public partial class USP_RPT_Manifest_Summary_Result : OGMPendingInward
    {
        /// <summary>
        /// OGMStatus is a plain string, and nothing here limits it to a set of known values.
        /// </summary>
        public string OGMStatus { get; set; }
    }
    public partial class USP_GET_CrossingOutwardCNote_Result : OGMPendingInward { }
    public partial class USP_GET_CrossingInwardCNote_Result : OGMInwardRow { }
    public partial class USP_SEL_Quotation_ByBranchName_Result : USP_SEL_Quotation_ByBillingId_Result { }
    public partial class OFDRpt : OutForDeliveryDetails { public int? branchId{get;set;} public DateTime? odDate{get;set;} public int? dbId{get;set;} public int? areaId{get;set;} public string drsNo{get;set;} }
    public partial class LocalInRpt : CNoteRow { public string inwardNo{get;set;} public DateTime? inwarddate{get;set;} public int? destinationId{get;set;} public int? receivedBy{get;set;} }
    public partial class RptGroup { public string Name{get;set;} public int? Total{get;set;} public int? totalPcs{get;set;} public decimal? netAmt{get;set;} }
}
