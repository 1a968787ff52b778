/*
 * Handles to-pay credit notes through stored procedures on one entity context owned by the
 * instance. Numbering rows come for a prefix and branch, booking rows and duplicate-check rows
 * come for a date and branch range, and listings come for a branch and date filter. The master is
 * saved through InsertUpdateToPayCreditNote, and the id it returns is passed as CNId to
 * InsertUpdateToPayCreditNoteDetail for each line. Reading, deleting and printing the receipt all
 * work by that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class ToPayCreditNote_BAL
    {
        mCourierEntities _db = new mCourierEntities();
        public List<USP_SEL_MAX_CreditNoteNo_Result> selCreditNoteNo(string CNNo,int BranchID)
        {
            return _db.USP_SEL_MAX_CreditNoteNo(CNNo, BranchID).ToList();
        } 
        public List<USP_SEL_ToPayCreditNoteMaster_Result> selToPayCreditNoteMaster(int branchID, string fromDate, string toDate,int FromBranchId,int ToBranchId)
        {
            return _db.USP_SEL_ToPayCreditNoteMaster(branchID, fromDate, toDate,FromBranchId,ToBranchId).ToList();
        }
        public long InsertUpdateToPayCreditNote(int CNId, int BranchId, int FromBranchId, int ToBranchId, DateTime CNDate, string CNNo, int Destination, DateTime FromDate, DateTime ToDate, decimal TotalAmount, int TotalCNote, int userID)
        {
            try
            {
                // Output parameter that the procedure fills with the saved note's id.
                var id = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_ToPayCreditNote(CNId, BranchId, FromBranchId, ToBranchId, CNDate, CNNo, Destination, FromDate, ToDate, TotalAmount, TotalCNote, userID, id);
                // Throws if the output is empty or not numeric; the catch rethrows it to the
                // caller.
                return long.Parse(id.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertUpdateToPayCreditNoteDetail(int CNDId, int CNId , string CNoteNo , string FullCNoteNo , int BookingId ,DateTime BookingDate, DateTime ReceiveDate,string Consignor,  string Destination, decimal Rate,decimal Amount ,int userID)
        {
            try
            {
                // A positive procedure result gives false, and zero or less gives true.
                if (_db.USP_INS_UPD_ToPayCreditNoteDetail(CNDId, CNId, CNoteNo, FullCNoteNo, BookingId, BookingDate, ReceiveDate, Consignor, Destination, Rate, Amount , userID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteToPayCreditNote(int CNId)
        {
            try
            {
                _db.USP_DEL_ToPayCreditNote(CNId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_ToPayCreditNoteMasterByID_Result> GET_ToPayCreditNoteMasterByID(int CNId, int UserId)
        {
            try
            {
                return _db.USP_GET_ToPayCreditNoteMasterByID(CNId, UserId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The from and to dates are strings here, while the master save takes DateTime values.
        /// </summary>
        public List<USP_GET_BookingDetailsForCreditNoteByRef_Result> selBookingDetailsForCreditNote(int branchId, string fromDate, string toDate,int FromBranchId,int toBranchId)
        {
            return _db.USP_GET_BookingDetailsForCreditNoteByRef(branchId, fromDate, toDate,FromBranchId,toBranchId).ToList();
        }

        public List<USP_RPT_ToPayCreditNoteMaster_Result> printToPayCreditNoteMasterReceipt(int CNId)
        {
            return _db.USP_RPT_ToPayCreditNoteMaster(CNId).ToList();
        }

        /// <summary>
        /// Filters on the from branch only, while the listing and booking lookups take both the
        /// from and to branches.
        /// </summary>
        public List<USP_CHK_DuplicateToPayCreditNote_Result> CHK_DuplicateToPayCreditNote(int branchId, string fromDate, string toDate, int fromBranchId)
        {
            return _db.USP_CHK_DuplicateToPayCreditNote(branchId, fromDate, toDate, fromBranchId).ToList();
        }
    }
}
