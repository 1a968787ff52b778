/*
 * Wires the CNote stock procedures to mCourierEntities and defines a row family rooted in
 * CNoteSeries. CNoteIncoming, CNoteAlloteBranch, CNoteAlloteRegion, CNoteAlloteParty and
 * CNoteBlockSeries each add their own key and date to the shared prefix, range, quantity and
 * status columns. The get, check, received-list and validation results reuse one of those five
 * unchanged. The used-CNote read is the exception and returns booking master rows; the empty
 * BookingMaster partial here adds no members.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Incoming stock has write, read, delete and check wrappers, and the same pattern repeats
        /// for branch, region and party allotment and for block series.
        /// </summary>
        public int USP_INS_UPD_CNoteIncoming(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CNoteIncoming_Result> USP_GET_CNoteIncoming(params object[] parameters) => Query<USP_GET_CNoteIncoming_Result>(parameters);
        public int USP_DEL_CNoteIncoming(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_CNoteAlloteBranch(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CNoteAlloteBranch_Result> USP_GET_CNoteAlloteBranch(params object[] parameters) => Query<USP_GET_CNoteAlloteBranch_Result>(parameters);
        /// <summary>
        /// Branch remarks and branch receipt are updated by their own wrappers, not through the
        /// general branch allotment write.
        /// </summary>
        public int USP_UPD_CNoteBranchRemarks(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_CNoteAlloteBranch(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_CNoteAlloteRegion(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CNoteAlloteRegion_Result> USP_GET_CNoteAlloteRegion(params object[] parameters) => Query<USP_GET_CNoteAlloteRegion_Result>(parameters);
        public int USP_DEL_CNoteAlloteRegion(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Each check wrapper returns the same row class as its matching get, not a boolean.
        /// </summary>
        public List<USP_CHK_CNote_Incoming_Result> USP_CHK_CNote_Incoming(params object[] parameters) => Query<USP_CHK_CNote_Incoming_Result>(parameters);
        public List<USP_CHK_CNote_AlloteBranch_Result> USP_CHK_CNote_AlloteBranch(params object[] parameters) => Query<USP_CHK_CNote_AlloteBranch_Result>(parameters);
        public List<USP_CHK_CNote_AlloteRegion_Result> USP_CHK_CNote_AlloteRegion(params object[] parameters) => Query<USP_CHK_CNote_AlloteRegion_Result>(parameters);
        /// <summary>
        /// Branch, region and zone CNote lists and their received lists reuse the branch or region
        /// allotment rows; zone has no row class of its own.
        /// </summary>
        public List<USP_GET_BranchCNote_Result> USP_GET_BranchCNote(params object[] parameters) => Query<USP_GET_BranchCNote_Result>(parameters);
        public int USP_UPD_CNoteBranchReceived(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BranchCNoteReceivedList_Result> USP_GET_BranchCNoteReceivedList(params object[] parameters) => Query<USP_GET_BranchCNoteReceivedList_Result>(parameters);
        public List<USP_GET_RegionCNote_Result> USP_GET_RegionCNote(params object[] parameters) => Query<USP_GET_RegionCNote_Result>(parameters);
        public List<USP_GET_ZoneCNote_Result> USP_GET_ZoneCNote(params object[] parameters) => Query<USP_GET_ZoneCNote_Result>(parameters);
        public int USP_UPD_CNoteRegionReceived(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_RegionCNoteReceivedList_Result> USP_GET_RegionCNoteReceivedList(params object[] parameters) => Query<USP_GET_RegionCNoteReceivedList_Result>(parameters);
        public List<USP_GET_ZoneCNoteReceivedList_Result> USP_GET_ZoneCNoteReceivedList(params object[] parameters) => Query<USP_GET_ZoneCNoteReceivedList_Result>(parameters);
        public int USP_INS_UPD_CNoteAlloteParty(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CNoteAlloteParty_Result> USP_GET_CNoteAlloteParty(params object[] parameters) => Query<USP_GET_CNoteAlloteParty_Result>(parameters);
        public List<USP_CHK_CNote_AlloteParty_Result> USP_CHK_CNote_AlloteParty(params object[] parameters) => Query<USP_CHK_CNote_AlloteParty_Result>(parameters);
        public int USP_DEL_CNoteAlloteParty(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_CNoteBlockSeries(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CNoteBlockSeries_Result> USP_GET_CNoteBlockSeries(params object[] parameters) => Query<USP_GET_CNoteBlockSeries_Result>(parameters);
        public int USP_DEL_cNoteBlockSeries(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_CHK_CNote_Block_Result> USP_CHK_CNote_Block(params object[] parameters) => Query<USP_CHK_CNote_Block_Result>(parameters);
        /// <summary>
        /// Allotment validation returns branch allotment rows, so its outcome is read from
        /// CNoteAlloteBranch columns.
        /// </summary>
        public List<USP_CHK_Validate_Allotment_Result> USP_CHK_Validate_Allotment(params object[] parameters) => Query<USP_CHK_Validate_Allotment_Result>(parameters);
        /// <summary>
        /// Used CNotes come back as full booking master rows, not as a CNote series row.
        /// </summary>
        public List<USP_SEL_UsedCNote_Result> USP_SEL_UsedCNote(params object[] parameters) => Query<USP_SEL_UsedCNote_Result>(parameters);
    }

    public partial class USP_GET_CNoteIncoming_Result : CNoteIncoming { }
    public partial class USP_GET_CNoteAlloteBranch_Result : CNoteAlloteBranch { }
    public partial class USP_GET_CNoteAlloteRegion_Result : CNoteAlloteRegion { }
    public partial class USP_CHK_CNote_Incoming_Result : CNoteIncoming { }
    public partial class USP_CHK_CNote_AlloteBranch_Result : CNoteAlloteBranch { }
    public partial class USP_CHK_CNote_AlloteRegion_Result : CNoteAlloteRegion { }
    public partial class USP_GET_BranchCNote_Result : CNoteAlloteBranch { }
    public partial class USP_GET_BranchCNoteReceivedList_Result : CNoteAlloteBranch { }
    public partial class USP_GET_RegionCNote_Result : CNoteAlloteRegion { }
    public partial class USP_GET_ZoneCNote_Result : CNoteAlloteRegion { }
    public partial class USP_GET_RegionCNoteReceivedList_Result : CNoteAlloteRegion { }
    public partial class USP_GET_ZoneCNoteReceivedList_Result : CNoteAlloteRegion { }
    public partial class USP_GET_CNoteAlloteParty_Result : CNoteAlloteParty { }
    public partial class USP_CHK_CNote_AlloteParty_Result : CNoteAlloteParty { }
    public partial class USP_GET_CNoteBlockSeries_Result : CNoteBlockSeries { }
    public partial class USP_CHK_CNote_Block_Result : CNoteBlockSeries { }
    public partial class USP_CHK_Validate_Allotment_Result : CNoteAlloteBranch { }
    public partial class USP_SEL_UsedCNote_Result : BookingMaster { }
    public partial class BookingMaster { }
    public partial class CNoteSeries
    {
        /// <summary>
        /// The range is two nullable longs, startNo and endNo, while qty is a nullable decimal;
        /// nothing in these classes derives one from the other.
        /// </summary>
        public int? productId { get; set; } public int? branchId { get; set; } public string prefix { get; set; } public long? startNo { get; set; } public long? endNo { get; set; }
        /// <summary>
        /// status, isReceived and receivedBy live on the base, so every series row, including
        /// incoming stock and block series, carries them.
        /// </summary>
        public decimal? qty { get; set; } public bool? status { get; set; } public string remarks { get; set; } public bool? isReceived { get; set; } public int? receivedBy { get; set; }
    }
    public partial class CNoteIncoming : CNoteSeries
    {
        /// <summary>
        /// blockedBy appears only on incoming stock and is separate from the CNoteBlockSeries rows.
        /// </summary>
        public int? cNoteId { get; set; } public DateTime? cNoteDate { get; set; } public int? blockedBy { get; set; }
    }
    public partial class CNoteAlloteBranch : CNoteSeries
    {
        /// <summary>
        /// Branch allotment adds clientId, toPrintId, expiredDays, and billingDone as an int rather
        /// than a bool.
        /// </summary>
        public int? cNoteBId { get; set; } public int? toPrintId { get; set; } public int? clientId { get; set; } public DateTime? cNoteBDate { get; set; } public int? billingDone { get; set; }
        public int? expiredDays { get; set; }
    }
    public partial class CNoteAlloteRegion : CNoteSeries
    {
        /// <summary>
        /// Region allotment adds only its key, regionId and date, and the zone results reuse this
        /// shape.
        /// </summary>
        public int? cNoteRId { get; set; } public int? regionId { get; set; } public DateTime? cNoteRDate { get; set; }
    }
    public partial class CNoteAlloteParty : CNoteSeries
    {
        /// <summary>
        /// Party allotment is the widest subclass: it adds clientId, dbId, an alloteType string and
        /// its date to the series columns.
        /// </summary>
        public int? cNotePId { get; set; } public int? clientId { get; set; } public int? dbId { get; set; } public string alloteType { get; set; } public DateTime? cNotePDate { get; set; }
        /// <summary>
        /// Payment fields keep amount and receiveAmount apart, with receiveDate as a nullable date.
        /// </summary>
        public string employeeName { get; set; } public string paymentMode { get; set; } public decimal? amount { get; set; } public DateTime? receiveDate { get; set; }
        /// <summary>
        /// ExpiryDate is a full nullable date here, whereas branch allotment stores expiredDays as
        /// an int.
        /// </summary>
        public decimal? receiveAmount { get; set; } public bool? isDocCNote { get; set; } public DateTime? ExpiryDate { get; set; }
    }
    public partial class CNoteBlockSeries : CNoteSeries
    {
        /// <summary>
        /// Block series adds just its key and block date.
        /// </summary>
        public int? cnBlockId { get; set; } public DateTime? cNBlockDate { get; set; }
    }
}
