/*
 * Handles to-pay debit notes in the same way as the credit-note class, through one entity context
 * owned by the instance. The master saved by InsertUpdateToPayDebitNote returns an id, and each
 * InsertUpdateToPayDebitNoteDetails call takes that id as DBNoteId. The listing adds a StType
 * filter. Detail lines also carry OGMOMID, origin, forwarder, weight, piece count and docType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class ToPayDebitNote_BAL
    {
        mCourierEntities _db = new mCourierEntities();
        /// <summary>
        /// Calls the debit-note numbering procedure with the given number text and branch.
        /// </summary>
        public List<USP_SEL_MAX_DebitNoteNo_Result> selCreditNoteNo(string DBNoteNo, int BranchID)
        {
            return _db.USP_SEL_MAX_DebitNoteNo(DBNoteNo, BranchID).ToList();
        }
        public List<USP_SEL_ToPayDebitNoteMaster_Result> selToPayDebitNoteMaster(int branchID, string fromDate, string toDate, int FromBranchId, int ToBranchId,int StType)
        {
            return _db.USP_SEL_ToPayDebitNoteMaster(branchID, fromDate, toDate, FromBranchId, ToBranchId, StType).ToList();
        }
        public long InsertUpdateToPayDebitNote(int DBNoteId, int BranchId, int FromBranchId, int ToBranchId, DateTime DBNoteDate, string DBNoteNo,  DateTime FromDate, DateTime ToDate, decimal TotalAmount, int TotalCNote, int userID)
        {
            try
            {
                // Output parameter that the procedure fills with the saved debit note's id.
                var id = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_ToPayDebitNote(DBNoteId, BranchId, FromBranchId, ToBranchId, DBNoteDate, DBNoteNo, FromDate, ToDate, TotalAmount, TotalCNote, userID, id);
                // An empty or non-numeric output makes this parse throw, and the catch rethrows
                // the exception.
                return long.Parse(id.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertUpdateToPayDebitNoteDetails(int DBNoteDId, int DBNoteId, string CNoteNo, string FullCNoteNo, int BookingId, int OGMOMID, DateTime BookingDate, DateTime ReceiveDate, string Consignor, string Destination, decimal Rate, decimal Amount,string Origin,string forwardedBy,decimal weight,int NoOfPcs,int userID,string docType)
        {
            try
            {
                // docType is passed before userID, the reverse of this method's parameter order. A
                // positive result gives false and any other result gives true.
                if (_db.USP_INS_UPD_ToPayDebitNoteDetails(DBNoteDId, DBNoteId, CNoteNo, FullCNoteNo, BookingId, OGMOMID, BookingDate, ReceiveDate, Consignor, Destination, Rate, Amount, Origin, forwardedBy, weight, NoOfPcs, docType,userID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteToPayDebitNote(int DBNoteId)
        {
            try
            {
                _db.USP_DEL_ToPayDebitNote(DBNoteId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_ToPayDebitNoteMasterByID_Result> GET_ToPayDebitNoteMasterByID(int DBNoteId, int UserId)
        {
            try
            {
                return _db.USP_GET_ToPayDebitNoteMasterByID(DBNoteId, UserId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Dates are passed as strings for the procedure to interpret, in the same way as the
        /// listing above.
        /// </summary>
        public List<USP_GET_BookingDetailsForDebitNoteByRef_Result> selBookingDetailsForDebitNote(int BranchId, string fromDate, string toDate, int FromBranchId, int toBranchId)
        {
            return _db.USP_GET_BookingDetailsForDebitNoteByRef(BranchId, fromDate, toDate, FromBranchId, toBranchId).ToList();
        }

        public List<USP_RPT_ToPayDebitNoteMaster_Result> printToPayDebitNoteMasterReceipt(int DBNoteId)
        {
            return _db.USP_RPT_ToPayDebitNoteMaster(DBNoteId).ToList();
        }

        /// <summary>
        /// Filters on the to branch, where the credit-note duplicate check filters on the from
        /// branch.
        /// </summary>
        public List<USP_CHK_DuplicateToPayDebitNote_Result> CHK_DuplicateToPayDebitNote(int branchId, string fromDate, string toDate, int toBranchId)
        {
            return _db.USP_CHK_DuplicateToPayDebitNote(branchId, fromDate, toDate, toBranchId).ToList();
        }
    }
}
