/*
 * Handles invoice receipts through stored procedures on one context per instance. It lists
 * invoices that are open for receipt, saves, reads and deletes receipts, and builds the next
 * voucher number for a prefix.
 */
namespace mCourier_BAL
{
    using System;
    using System.Collections.Generic;
    using mCourier_DAL;
    using System.Linq;

    public class Receipt_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public List<USP_GET_InvoiceMaster_ForReceipt_Result> GET_InvoiceMaster_ForReceipt(int imId, int branchId, string branchType, int billingId, string crossingType, string fromDate, string toDate,int invType,int invStatus,int empID)
        {
            try
            {
                return _db.USP_GET_InvoiceMaster_ForReceipt(imId, branchId, branchType, billingId, crossingType, fromDate, toDate,invType,invStatus,empID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void saveReceipt(Int64 irid, int imid, string vouNo, string vouDate, string payDetails, string payMode, string chqDate, string bankName, decimal dedAmt, string dedReason,string senderBank,decimal recAmt,decimal balAmt,int userID)
        {
            // The call passes payMode before payDetails and senderBank after balAmt, an order that
            // differs from this method's parameter list.
            _db.USP_INS_UPD_InvoiceReceipt(irid, imid, vouNo, vouDate, payMode, payDetails, chqDate, bankName, dedAmt, dedReason, recAmt, balAmt,senderBank, userID);
        }

        public string selMaxReceiptNo(string vouNO)
        {
            // Hyphens are removed from the prefix both for the lookup and for the number built
            // from it.
            List<USP_SEL_Max_ReceiptNo_Result> MaxVouNo=  _db.USP_SEL_Max_ReceiptNo(vouNO.Replace("-","")).ToList();

            if (MaxVouNo.Count > 0)
            {
                if (MaxVouNo[0].MaxVouNo.Length > 0)
                {
                    string[] spiltNo = MaxVouNo[0].MaxVouNo.Split('-');
                    // Example: for prefix "RC-7" and a stored maximum of "RC7-00041", the part
                    // after the hyphen is 41, so this returns "RC7-00042". Values above 99999
                    // simply grow past five digits.
                    return vouNO.Replace("-", "") + "-" + (decimal.Parse(spiltNo[1]) + 1).ToString("00000");
                }
            }
           
            // With no rows or an empty maximum, numbering starts at 00001 for the stripped prefix.
            return (vouNO.Replace("-", "") + "-" + "00001") ;
        }
        
        public List<USP_SEL_InvoiceReceipt_Result> selInvoiceReceipt(Int64 irid,int imid)
        {
            return _db.USP_SEL_InvoiceReceipt(irid, imid).ToList();
        }

        public void delInvoicRecept(int irid)
        {
            _db.USP_DEL_InvoiceReceipt(irid);
        }
    }
}
