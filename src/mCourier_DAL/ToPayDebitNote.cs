/*
 * Backs debit notes against to-pay bookings: a master record with totals, plus detail lines per
 * consignment note that carry booking, route, weight and piece data. The procedures fetch the
 * highest note number, check for a duplicate, write master and detail rows, delete, and read
 * report rows that pair detail lines with their master's number, date and total. Each wrapper's
 * method name is the procedure it calls.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// The number arrives as text in MaxDBNoteNo. No row gives an empty list, and a NULL column
        /// leaves the property null.
        /// </summary>
        public List<USP_SEL_MAX_DebitNoteNo_Result> USP_SEL_MAX_DebitNoteNo(params object[] parameters) => Query<USP_SEL_MAX_DebitNoteNo_Result>(parameters);
        public List<USP_SEL_ToPayDebitNoteMaster_Result> USP_SEL_ToPayDebitNoteMaster(params object[] parameters) => Query<USP_SEL_ToPayDebitNoteMaster_Result>(parameters);
        public int USP_INS_UPD_ToPayDebitNote(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Writes discard the server's count and return -1. Any id the procedure produces can reach
        /// the caller only through an ObjectParameter argument, which is read back after the call.
        /// </summary>
        public int USP_INS_UPD_ToPayDebitNoteDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_ToPayDebitNote(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_ToPayDebitNoteMasterByID_Result> USP_GET_ToPayDebitNoteMasterByID(params object[] parameters) => Query<USP_GET_ToPayDebitNoteMasterByID_Result>(parameters);
        /// <summary>
        /// Rows fill properties inherited from USP_GET_InvoiceDetailsFromBranch_Result, matched by
        /// column name with case ignored.
        /// </summary>
        public List<USP_GET_BookingDetailsForDebitNoteByRef_Result> USP_GET_BookingDetailsForDebitNoteByRef(params object[] parameters) => Query<USP_GET_BookingDetailsForDebitNoteByRef_Result>(parameters);
        public List<USP_RPT_ToPayDebitNoteMaster_Result> USP_RPT_ToPayDebitNoteMaster(params object[] parameters) => Query<USP_RPT_ToPayDebitNoteMaster_Result>(parameters);
        public List<USP_CHK_DuplicateToPayDebitNote_Result> USP_CHK_DuplicateToPayDebitNote(params object[] parameters) => Query<USP_CHK_DuplicateToPayDebitNote_Result>(parameters);
    }

    public partial class ToPayDebitNote
    {
        public int? DBNoteId { get; set; } public int? BranchId { get; set; } public int? FromBranchId { get; set; } public int? ToBranchId { get; set; }
        public DateTime? DBNoteDate { get; set; } public string DBNoteNo { get; set; } public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; } public decimal? TotalAmount { get; set; } public int? TotalCNote { get; set; }
    }
    public partial class ToPayDebitNoteDetails
    {
        /// <summary>
        /// DBNoteId ties each detail line to its ToPayDebitNote master.
        /// </summary>
        public int? DBNoteDId { get; set; } public int? DBNoteId { get; set; } public string CNoteNo { get; set; } public string FullCNoteNo { get; set; }
        public int? BookingId { get; set; } public int? OGMOMID { get; set; } public DateTime? BookingDate { get; set; }
        public DateTime? ReceiveDate { get; set; } public string Consignor { get; set; } public string Destination { get; set; }
        public decimal? Rate { get; set; } public decimal? Amount { get; set; } public string Origin { get; set; } public string forwardedBy { get; set; }
        public decimal? weight { get; set; } public int? NoOfPcs { get; set; } public string docType { get; set; }
    }
    public partial class USP_SEL_MAX_DebitNoteNo_Result
    {
        public string MaxDBNoteNo { get; set; }
    }
    public partial class USP_SEL_ToPayDebitNoteMaster_Result : ToPayDebitNote { }
    public partial class USP_GET_ToPayDebitNoteMasterByID_Result : ToPayDebitNote { }
    public partial class USP_GET_BookingDetailsForDebitNoteByRef_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_RPT_ToPayDebitNoteMaster_Result : ToPayDebitNoteDetails
    {
        public string DBNoteNo { get; set; } public DateTime? DBNoteDate { get; set; } public decimal? TotalAmount { get; set; }
    }
    public partial class USP_CHK_DuplicateToPayDebitNote_Result : ToPayDebitNote { }
}
