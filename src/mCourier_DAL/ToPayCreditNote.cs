/*
 * Backs credit notes against to-pay bookings: a master record with its totals, plus one detail
 * line per consignment note. The procedures fetch the highest note number, check for a duplicate,
 * write master and detail rows, delete, and read report rows that pair detail lines with their
 * master's number, date and total. Each wrapper passes its own name as the procedure to CALL, so
 * renaming one changes what runs.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// The number comes back as text in MaxCNNo. With no row the list is empty, and a NULL
        /// column leaves MaxCNNo null.
        /// </summary>
        public List<USP_SEL_MAX_CreditNoteNo_Result> USP_SEL_MAX_CreditNoteNo(params object[] parameters) => Query<USP_SEL_MAX_CreditNoteNo_Result>(parameters);
        public List<USP_SEL_ToPayCreditNoteMaster_Result> USP_SEL_ToPayCreditNoteMaster(params object[] parameters) => Query<USP_SEL_ToPayCreditNoteMaster_Result>(parameters);
        /// <summary>
        /// Both writes discard the server's count and return -1. Any id the procedure produces can
        /// reach the caller only through an ObjectParameter argument, which is read back after the
        /// call.
        /// </summary>
        public int USP_INS_UPD_ToPayCreditNote(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ToPayCreditNoteDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_ToPayCreditNote(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_ToPayCreditNoteMasterByID_Result> USP_GET_ToPayCreditNoteMasterByID(params object[] parameters) => Query<USP_GET_ToPayCreditNoteMasterByID_Result>(parameters);
        public List<USP_GET_BookingDetailsForCreditNoteByRef_Result> USP_GET_BookingDetailsForCreditNoteByRef(params object[] parameters) => Query<USP_GET_BookingDetailsForCreditNoteByRef_Result>(parameters);
        public List<USP_RPT_ToPayCreditNoteMaster_Result> USP_RPT_ToPayCreditNoteMaster(params object[] parameters) => Query<USP_RPT_ToPayCreditNoteMaster_Result>(parameters);
        public List<USP_CHK_DuplicateToPayCreditNote_Result> USP_CHK_DuplicateToPayCreditNote(params object[] parameters) => Query<USP_CHK_DuplicateToPayCreditNote_Result>(parameters);
    }

    public partial class ToPayCreditNote
    {
        public int? CNId { get; set; } public int? BranchId { get; set; } public int? FromBranchId { get; set; } public int? ToBranchId { get; set; }
        public DateTime? CNDate { get; set; } public string CNNo { get; set; } public int? Destination { get; set; } public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; } public decimal? TotalAmount { get; set; } public int? TotalCNote { get; set; }
    }
    public partial class ToPayCreditNoteDetail
    {
        /// <summary>
        /// CNId ties each detail line to its ToPayCreditNote master.
        /// </summary>
        public int? CNDId { get; set; } public int? CNId { get; set; } public string CNoteNo { get; set; } public string FullCNoteNo { get; set; }
        public int? BookingId { get; set; } public DateTime? BookingDate { get; set; } public DateTime? ReceiveDate { get; set; }
        public string Consignor { get; set; } public string Destination { get; set; } public decimal? Rate { get; set; } public decimal? Amount { get; set; }
    }
    public partial class USP_SEL_MAX_CreditNoteNo_Result
    {
        public string MaxCNNo { get; set; }
    }
    public partial class USP_SEL_ToPayCreditNoteMaster_Result : ToPayCreditNote { }
    public partial class USP_GET_ToPayCreditNoteMasterByID_Result : ToPayCreditNote { }
    public partial class USP_GET_BookingDetailsForCreditNoteByRef_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_RPT_ToPayCreditNoteMaster_Result : ToPayCreditNoteDetail
    {
        public string CNNo { get; set; } public DateTime? CNDate { get; set; } public decimal? TotalAmount { get; set; }
    }
    public partial class USP_CHK_DuplicateToPayCreditNote_Result : ToPayCreditNote { }
}
