/*
 * Wraps the POD outward stored procedures: outward masters keyed by a source and destination
 * branch, their consignment-note detail rows, the received flag, checks and prints. Saving is done
 * in two steps. The master call returns its id through an output parameter, and each detail call
 * then takes that id as PODOId. Most methods forward to a single procedure and list its rows.
 * selPODReceiveMaster also filters the loaded rows in memory by status and POD number.
 */
namespace mCourier_BAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using mCourier_DAL;


    public class PODOutward_BAL
    {
        /// <summary>
        /// One context per instance, shared by every method of the object.
        /// </summary>
        private mCourierEntities _db = new mCourierEntities();


        public List<USP_SEL_MAX_PODOutwardNo_Result> selPODOutwardMaster(string prefix)
        {
            return _db.USP_SEL_MAX_PODOutwardNo(prefix).ToList();
        }
        public List<USP_GET_PODOutwardMaster_Result> GET_PODOutward(int PODOId, int UserId)
        {
            try
            {
                
                return _db.USP_GET_PODOutwardMaster( PODOId,UserId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Int64 InsertUpdateLocalPODOutwardMaster(int PODOId, string PODNo, DateTime PODDate, int BranchId, int ToBranchId,int TotalCNote, int userID)
        {
            try
            {
                // Typed as long so the output value converts cleanly to the Int64 return.
                ObjectParameter outReturnID = new ObjectParameter("ReturnId", typeof(long));

                _db.USP_INS_UPD_PODOutwardMaster(PODOId, PODNo, PODDate,BranchId,ToBranchId,TotalCNote, userID, outReturnID);
                // Parsed from the text of the output value after the call; a null Value throws
                // here.
                return Int64.Parse(outReturnID.Value.ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertUpdateLocalPODOutwardDetails(int PODODId, int PODOId,string CNoteNo,string FullCNoteNo, int BookingId,bool IsReceived, int userID)
        {
            try
            {

                // Inverted like the other detail saves: a positive count returns false, and zero
                // or a negative count returns true.
                if (_db.USP_INS_UPD_PODOutwardDetails(PODODId, PODOId,CNoteNo,FullCNoteNo, BookingId,IsReceived, userID) > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdatePODOutwardDetailsIsReceived(int PODOId, bool IsReceived,int userID)
        {
            try
            {
                // Takes the master id PODOId rather than a detail id, together with the flag to
                // store.
                _db.USP_UPD_PODOutwardDetailsIsReceived(PODOId, IsReceived, userID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void deletePODOutwardDetails(int PODODId)
        {
            _db.USP_DEL_PODOutwardDetails(PODODId);
        }

        public void DeletePODOutward(int PODOId)
        {
            try
            {
                _db.USP_DEL_PODOutward(PODOId);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<USP_CHK_PODOutward_Result> CheckPODOutward(string fullCNote,int PODODId)
        {
            // The check is done entirely in the procedure; its rows, which may be none, are
            // returned unchanged.
            return _db.USP_CHK_PODOutward(fullCNote, PODODId).ToList();
        }

        public List<USP_SEL_PODOutwardMaster_Result> selPODOutwardMaster(int branchID, string fromDate, string toDate,int ToBranchId)
        {
            return _db.USP_SEL_PODOutwardMaster(branchID, fromDate, toDate, ToBranchId).ToList();
        }

        public List<USP_SEL_PODOutwardIsReceiveByDate_Result> GET_PODOutwardIsReceiveByDate(int podOId, int branchID, string fromDate, string toDate, int ToBranchId)
        {
            try
            {
                
                return _db.USP_SEL_PODOutwardIsReceiveByDate(podOId, branchID, fromDate, toDate,ToBranchId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_RPT_PODOutwardMaster_Result> printPODOutwardMasterReceipt(int ogmOutwardMid)
        {
            return _db.USP_RPT_PODOutwardMaster(ogmOutwardMid).ToList();
        }

        public List<USP_SEL_PODReceiveMaster_Result> selPODReceiveMaster(int branchId, string fromDate, string toDate, int fromBrachId, string manifestNo, string status)
        {
            // Only the branch, dates and source branch reach the procedure; status and manifestNo
            // are applied afterwards to the loaded rows.
            List<USP_SEL_PODReceiveMaster_Result> Result = _db.USP_SEL_PODReceiveMaster(branchId,fromDate,toDate,fromBrachId).ToList();

                // An empty string skips the filter, but a null status or manifestNo throws,
                // because Length is read directly.
                if (status.Length > 0)
                {
                    // The comparison is exact and case-sensitive, so a status of "Open" does not
                    // match a row holding "OPEN".
                    Result = Result.Where(d => d.RecStatus == status).ToList();
                }
                if (manifestNo.Length > 0)
                {
                    // When both are given, the filters stack, and a row must match the status and
                    // also have PODNo equal to manifestNo.
                    Result = Result.Where(d => d.PODNo == manifestNo).ToList();
                }

            return Result;
        }

        public List<USP_SEL_PODOutwardByCNote_Result> selPODOutwardByCNote(string cNoteNo)
        {
            return _db.USP_SEL_PODOutwardByCNote(cNoteNo).ToList();
        }
    }
}
