/*
 * Adds credit-note methods to mCourierEntities: master and detail saves, a print read, a
 * highest-number read, a master read, an IRN update and a delete. Writes forward the params array
 * to ExecuteNoCount and reads forward it to Query<T>. CreditNoteDetails links each line to a note
 * through cnId. The print shape extends the detail line with the note's number, date and net
 * amount plus a billNo, so every printed line carries its header values.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_CreditNoteMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_CreditNoteDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_CreditNotePrint_Result> USP_GET_CreditNotePrint(params object[] parameters) => Query<USP_GET_CreditNotePrint_Result>(parameters);
        /// <summary>
        /// The result gives MaxCNNo as a string, not a number, so any step to the next credit-note
        /// number is left to whoever reads it.
        /// </summary>
        public List<USP_SEL_MAX_CreditNote_Result> USP_SEL_MAX_CreditNote(params object[] parameters) => Query<USP_SEL_MAX_CreditNote_Result>(parameters);
        public List<USP_GET_CreditNoteMaster_Result> USP_GET_CreditNoteMaster(params object[] parameters) => Query<USP_GET_CreditNoteMaster_Result>(parameters);
        public int USP_UPD_CreditNoteIRN(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_CreditNote(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class CreditNoteMaster
    {
        public int? cnId { get; set; } public int? branchId { get; set; } public string branchType { get; set; } public int? billingId { get; set; }
        public string cnNo { get; set; } public DateTime? cnDate { get; set; } public string SAC { get; set; } public decimal? grossAmount { get; set; }
        /// <summary>
        /// The GST split is held as rate and amount pairs for CGST, SGST and IGST, between
        /// grossAmount and netAmount. This class stores the figures and works none of them out from
        /// the others.
        /// </summary>
        public decimal? cgst { get; set; } public decimal? cgstAmt { get; set; } public decimal? sgst { get; set; } public decimal? sgstAmt { get; set; }
        public decimal? igst { get; set; } public decimal? igstAmt { get; set; } public decimal? netAmount { get; set; }
        public string amountInWords { get; set; } public string billFrom { get; set; } public string ackNo { get; set; } public string IRN { get; set; }
        public DateTime? dtAck { get; set; } public string signedQRCode { get; set; }
    }
    public partial class CreditNoteDetails
    {
        public int? cnDId { get; set; } public int? cnId { get; set; } public int? IMId { get; set; } public string particulars { get; set; }
        public string awbNo { get; set; } public decimal? amount { get; set; }
    }
    public partial class USP_GET_CreditNotePrint_Result : CreditNoteDetails
    {
        /// <summary>
        /// These header fields are repeated on each print row, so a print can take the note number,
        /// date and total from any line.
        /// </summary>
        public string cnNo { get; set; } public DateTime? cnDate { get; set; } public decimal? netAmount { get; set; } public string billNo { get; set; }
    }
    public partial class USP_SEL_MAX_CreditNote_Result
    {
        public string MaxCNNo { get; set; }
    }
    public partial class USP_GET_CreditNoteMaster_Result : CreditNoteMaster { }
}
