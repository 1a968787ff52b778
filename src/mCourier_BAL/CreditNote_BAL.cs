/*
 * Saves credit note headers and detail lines, reads print, maximum-number and master data, records
 * e-invoice acknowledgement data, and deletes notes. Every call uses one shared context. The two
 * insert/update methods read an output parameter named RetVal after the procedure runs and return
 * it as a long. The detail method needs the cnId of a saved header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class CreditNote_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public long InsertUpdateCreditNote(int cnId, int branchId, String branchType, int billingId, string cnNo, string cnDate, string SAC, decimal grossAmount, decimal cgst, decimal cgstAmt, decimal sgst, decimal sgstAmt,
            decimal igst, decimal igstAmt, decimal netAmount, string amountInWords, String billFrom, int userId)
        {
            // Output parameter declared as Int32; the procedure fills it during the call, and its
            // value is read only after the call returns.
            ObjectParameter retVal = new ObjectParameter("RetVal", typeof(Int32));

            _db.USP_INS_UPD_CreditNoteMaster(cnId, branchId,branchType, billingId, cnNo, cnDate, SAC, grossAmount, cgst, cgstAmt, sgst, sgstAmt, igst, igstAmt, netAmount, amountInWords,billFrom,userId,retVal);
            // The value is converted through its string form to long. A value that is not numeric
            // text makes long.Parse throw a FormatException.
            return (long.Parse(retVal.Value.ToString()));
        }

        public long InsertUpdateCreditNoteDetails(int cnDId, int cnId, int IMId,  string particulars, string awbNo, decimal amount, int userId)
        {
            ObjectParameter retVal = new ObjectParameter("RetVal", typeof(Int32));
            _db.USP_INS_UPD_CreditNoteDetails(cnDId, cnId, IMId, particulars, awbNo, amount, userId,retVal);
            return (long.Parse(retVal.Value.ToString()));
        }

        /// <summary>
        /// imId defaults to 0, so a caller can ask for a whole credit note by passing only cnId.
        /// </summary>
        public List<USP_GET_CreditNotePrint_Result> GetCreditNotePrint(int cnId, int imId=0)
        {
            return _db.USP_GET_CreditNotePrint(cnId,imId).ToList();
        }

        public List<USP_SEL_MAX_CreditNote_Result> GetMaxCreditNoteNo(String CNNo, int branchId)
        {
            return _db.USP_SEL_MAX_CreditNote(CNNo,branchId).ToList();
        }

        public List<USP_GET_CreditNoteMaster_Result> GetCreditNoteMaster(int cnId, int branchId, string cnType, String branchType, int billingId, string fromDate, string toDate)
        {
            return _db.USP_GET_CreditNoteMaster(cnId, branchId,cnType,branchType,billingId,fromDate,toDate).ToList();
        }

        /// <summary>
        /// The procedure receives IRN before dtAck, an order different from this method's
        /// parameters. Any change must match the procedure's parameter list.
        /// </summary>
        public void updateIRN(int cnID, String ackNo, DateTime dtAck, String IRN,String signedQRCode,int userId)
        {
            _db.USP_UPD_CreditNoteIRN(cnID, ackNo, IRN, dtAck,signedQRCode, userId);
        }

        public void DeleteCreditNote(int CNId)
        {
            _db.USP_DEL_CreditNote(CNId);
        }
    }
}
