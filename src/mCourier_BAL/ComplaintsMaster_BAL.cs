/*
 * Stores complaints and their history entries, reads the register, history and master rows, and
 * changes which branch a complaint is forwarded to. Every call goes through one shared context.
 * Insert/update methods return false when the procedure's integer result is above zero and true
 * otherwise. Read methods return lists built with ToList.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace mCourier_BAL
{
    public class ComplaintsMaster_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Passes every argument except status to the procedure, so the status value given here has
        /// no effect on what is saved. A positive procedure result returns false, and zero or less
        /// returns true.
        /// </summary>
        public bool InsertUpdateComplaintMaster(
            Int32 cID, string sourceType, int comByBranchId, string cNO, DateTime cDate, DateTime bDate, string typeName, string cNoteNo, Int32 branchId, Int32 forwardedTo, string ConsignorName,string ConsignorAdd, string ConsignorContact, string ConsignorEmail, string consigneeName, string consigneeAdd, string consigneeContact,
            string consigneeEmail, int corId, string feedback, string status, string lastPriority, string lastFeedback, int userID)
        {
            try
            {
                if (_db.USP_INS_UPD_ComplaintsMaster(cID, sourceType, comByBranchId, cNO, cDate, bDate, typeName, cNoteNo, branchId, forwardedTo, ConsignorName,ConsignorAdd, ConsignorContact, 
                    ConsignorEmail, consigneeName, consigneeAdd, consigneeContact, consigneeEmail, corId, feedback, lastPriority, lastFeedback, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds or updates one history entry for complaint cID, with the same bool mapping: a
        /// positive result gives false.
        /// </summary>
        public bool InsertUpdateComplaintHistory(Int32 cHID, Int32 cID, string typeName, string priority, string remarks, string replyBy, string status)
        {
            try
            {
                if (_db.USP_INS_UPD_ComplaintsHistory(cHID, cID, typeName, priority, remarks, replyBy, status) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_LatestComplaint_Result> GET_LatestComplaint()
        {
            try
            {
                return _db.USP_GET_LatestComplaint().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All ten filters, dates included as strings, go straight to the register procedure, which
        /// does the filtering.
        /// </summary>
        public List<USP_SEL_ComplainRegister_Result> selComplaintRegister(int fromBranchId, int toBranchId, String fromDate, String toDate, String cNoteNo, String compNo, int regionId, String inOut, String sourceType , String status)
        {
            return _db.USP_SEL_ComplainRegister(fromBranchId, toBranchId, fromDate, toDate, cNoteNo, compNo, regionId, inOut, sourceType, status).ToList();
        }

        public List<USP_SEL_ComplaintHistory_Result> selComplaintHistory(int compId)
        {
            return _db.USP_SEL_ComplaintHistory(compId).ToList();
        }

        public List<USP_SEL_ComplaintMaster_Result> selComplaintMaster(int compId)
        {
            return _db.USP_SEL_ComplaintMaster(compId).ToList();
        }

        /// <summary>
        /// Reassigns the complaint to another branch and records the user who did it. The
        /// procedure's return value is ignored.
        /// </summary>
        public void updateForwardedTo(int cmpId,int forwardedTo,int userId)
        {
            _db.USP_UPD_Complain_ForwardTo(cmpId, forwardedTo, userId);
        }
    }
}
