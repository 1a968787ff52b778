/*
 * Adds invoice receipt wrappers to mCourierEntities: reads go through Query<T>, and save and
 * delete go through ExecuteNoCount. The invoice list for receipts reuses the
 * USP_GET_InvoiceMaster_Result shape without adding fields.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_GET_InvoiceMaster_ForReceipt_Result> USP_GET_InvoiceMaster_ForReceipt(params object[] parameters) => Query<USP_GET_InvoiceMaster_ForReceipt_Result>(parameters);
        public int USP_INS_UPD_InvoiceReceipt(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// MaxVouNo is a string, unlike the long? MaxNo of the other number lookups, so it can be
        /// compared with vouNo without a numeric conversion.
        /// </summary>
        public List<USP_SEL_Max_ReceiptNo_Result> USP_SEL_Max_ReceiptNo(params object[] parameters) => Query<USP_SEL_Max_ReceiptNo_Result>(parameters);
        public List<USP_SEL_InvoiceReceipt_Result> USP_SEL_InvoiceReceipt(params object[] parameters) => Query<USP_SEL_InvoiceReceipt_Result>(parameters);
        public int USP_DEL_InvoiceReceipt(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_InvoiceMaster_ForReceipt_Result : USP_GET_InvoiceMaster_Result { }
    public partial class USP_SEL_Max_ReceiptNo_Result
    {
        public string MaxVouNo { get; set; }
    }
    public partial class USP_SEL_InvoiceReceipt_Result
    {
        public long? irid { get; set; } public int? imid { get; set; } public string vouNo { get; set; } public DateTime? vouDate { get; set; }
        public string payMode { get; set; } public string payDetails { get; set; } public string chqDate { get; set; } public string bankName { get; set; }
        /// <summary>
        /// The amounts are stored separately, with no relation enforced between them. With netAmt
        /// 1000, dedAmt 50 and recAmt 900, balAmt holds whatever the query returns, and this class
        /// does not check that it equals 50. chqDate is a string, not a DateTime.
        /// </summary>
        public decimal? dedAmt { get; set; } public string dedReason { get; set; } public decimal? recAmt { get; set; } public decimal? balAmt { get; set; }
        public string senderBank { get; set; } public string billNo { get; set; } public decimal? netAmt { get; set; }
    }
}
