/*
 * Wraps the inward stored procedures exposed by mCourierEntities for two flows, local inward and
 * OGM inward, plus lookups that link inwards to outward records and consignment notes. In each
 * flow, a master save returns a long through a ReturnId output parameter. Detail saves then carry
 * a master id per consignment note, and separate calls confirm, read, print or delete the records.
 * UpdateLocalOutward and UpdateOGMOutward set the received flag and receiver on outward lines. All
 * methods on an instance share the one context in _db, and each list-returning call is read fully
 * with ToList before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;
using System.Data.SqlClient;

namespace mCourier_BAL
{
    public class Inward_BAL
    {
        /// <summary>
        /// Created once per Inward_BAL instance and used by every method of that instance.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        //---------------------- Local Inward --------------------------------//

        public long InsertUpdateLocalInwardMaster(int limId, string inwardType, string inwardNo, DateTime inwarddate, int receivedBy,
            int receivedFromId, int TotalWeightKgs, int totalWeightGms, int totalNoOfPcs, string remarks, bool isOutBase, int userID,decimal TotalToPayAmount)
        {
            try
            {
                // The name ReturnId and the type long must match the function import's output
                // parameter.
                System.Data.Entity.Core.Objects.ObjectParameter retId = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                // userID is passed before isOutBase, the reverse of this signature, and the output
                // parameter goes last.
                _db.USP_INS_UPD_LocalInwardMaster(limId, inwardType, inwardNo, inwarddate, receivedBy, receivedFromId, TotalWeightKgs,
                    totalWeightGms, totalNoOfPcs, remarks, userID, isOutBase, TotalToPayAmount, retId);
                // Parses the boxed output as text. An empty output makes this throw rather than
                // return an id.
                return long.Parse(retId.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertUpdateLocalInwardDetails(int lidId, int limId, int pId, string prefix, string fullCNoteNo, string awbNo,
            string masterCNoteNo, int weightKgs, int weightGms, int noOfPcs, int destinationId, string remarks,
            int recFromBarnchId, int userID, decimal ToPayAmount)
        {
            try
            {
                // userID goes ahead of recFromBarnchId in the call, swapped from the signature.
                // The result is inverted: above zero returns false, and zero or below returns
                // true.
                if (_db.USP_INS_UPD_LocalInwardDetails(lidId, limId, pId, prefix, fullCNoteNo, awbNo, masterCNoteNo, weightKgs,
                    weightGms, noOfPcs, destinationId, remarks, userID, recFromBarnchId, ToPayAmount) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //---------------------- End Of Local Inward --------------------------------//

        public List<USP_GET_LocalInwardMaster_Result> GET_LocalInward(int LIMId, int receivedBy, bool isConfirm)
        {
            try
            {
                // isConfirm is passed as a filter alongside the master id and receivedBy.
                return _db.USP_GET_LocalInwardMaster(LIMId, receivedBy, isConfirm).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteLocalInward(int limId)
        {
            try
            {
                // Any result of the delete procedure is discarded.
                _db.USP_DEL_LocalInward(limId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //---------------------- OGM INWARD --------------------------------//

        public long InsertUpdateOGMInwardMaster(int OGMIMId, string ogmINo, DateTime ogmIDate, int receivedBy, string remarks,int userID)
        {
            try
            {
                // Same output-parameter pattern as the local inward master. Here every argument
                // passes in signature order, followed by ReturnId.
                System.Data.Entity.Core.Objects.ObjectParameter retId = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_OGMInwardMaster(OGMIMId, ogmINo, ogmIDate, receivedBy, remarks, userID, retId);
                // An empty output makes long.Parse throw instead of returning an id.
                return long.Parse(retId.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertUpdateOGMInwardDetails(int OGMIDId, int OGMIMId, int pId, string prefix, string fullCNoteNo,
            string cNoteNo, int weightKgs, int weightGms, int noOfPcs, int destinationCityId, string remarks,
            bool isFullInward, int userID)
        {
            try
            {
                // Arguments keep signature order. The result is inverted in the same way as the
                // local inward details: above zero returns false, and zero or below returns true.
                if (_db.USP_INS_UPD_OGMInwardDetails(OGMIDId, OGMIMId, pId, prefix, fullCNoteNo, cNoteNo, weightKgs, weightGms,
            noOfPcs, destinationCityId, remarks, isFullInward, userID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //---------------------- End Of OGM INWARD --------------------------------//

        public List<USP_GET_OGMInwardMaster_Result> GET_OGMInward(int OGMInwardMId, int branchId, string fromDate, string toDate, string ogmInwardNo ="")
        {
            try
            {
                // ogmInwardNo defaults to an empty string when omitted and is passed on unchanged.
                return _db.USP_GET_OGMInwardMaster(OGMInwardMId, branchId, fromDate, toDate, ogmInwardNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_OGMInwardMasterSumm_Result> GET_OGMInward_Summary(int OGMInwardMId, int branchId, string fromDate, string toDate, string ogmInwardNo = "")
        {
            try
            {
                // Takes the same five filters as GET_OGMInward but reads from the summary
                // procedure.
                return _db.USP_GET_OGMInwardMasterSumm(OGMInwardMId, branchId, fromDate, toDate, ogmInwardNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteOGMInward(int ogmInwatdId)
        {
            try
            {
                _db.USP_DEL_OGMInward(ogmInwatdId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateLocalOutward(int lodId, string cNoteNo, bool isReceived, int receivedBy)
        {
            try
            {
                // Passes both the line id and the consignment note number, with the received flag
                // and receiver, to the local outward procedure.
                _db.USP_UPD_LocalOutwardDetails(lodId, cNoteNo, isReceived, receivedBy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateOGMOutward(int OGMODId, string cNoteNo, bool isReceived, int receivedBy)
        {
            try
            {
                // Same shape as UpdateLocalOutward, but it targets OGM outward lines.
                _db.USP_UPD_OGMOutwardDetails(OGMODId, cNoteNo, isReceived, receivedBy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateLocalInwardIsConfirm(int limId, bool isConfirm)
        {
            try
            {
                // The flag is passed as given, so the same call can set or clear confirmation.
                _db.USP_UPD_LocalInwardIsConfirm(limId, isConfirm);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void UpdateOGMInwardIsConfirm(int ogmId, bool isConfirm)
        {
            try
            {
                // Sets or clears confirmation on an OGM inward master, mirroring
                // UpdateLocalInwardIsConfirm.
                _db.USP_UPD_OGMInwardIsConfirm(ogmId, isConfirm);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public List<USP_SEL_PND_OGMInwardByOGMOutNo_Result> selPendingOGMInwardByOGMOutNo(string ogmNo, string cnoteno, int forwardedto, string outwardType,
            bool isReceived)
        {
            // All five filters are passed unchanged, in signature order.
            return _db.USP_SEL_PND_OGMInwardByOGMOutNo(ogmNo, cnoteno, forwardedto, outwardType, isReceived).ToList();
        }

        public List<USP_SEL_PND_OGMInwardByPCNoteNo_Result> selPendingOGMInwardByPCNoteNo(string cNoteNo,
          bool isReceived)
        {
            return _db.USP_SEL_PND_OGMInwardByPCNoteNo(cNoteNo, isReceived).ToList();
        }

        public List<USP_GET_OGMInwardDetails_Result> GET_OGMInwardDetails(int ogmInwardMID, int ogmInwardDID)
        {
            return _db.USP_GET_OGMInwardDetails(ogmInwardMID, ogmInwardDID).ToList();
        }

        public List<USP_GET_OGMInwardDetailsByOGMNo_Result> GET_OGMInwardDetailsByOGMNo(string ogmNO)
        {
            return _db.USP_GET_OGMInwardDetailsByOGMNo(ogmNO).ToList();
        }

        public List<USP_SEL_LocalInwardMaster_Result> selLocalInwardMaster(int branchID, string fromDate, string toDate, int
            fromBranchId, string inwardType)
        {
            // The dates are strings and are passed through without parsing.
            return _db.USP_SEL_LocalInwardMaster(branchID, fromDate, toDate, fromBranchId, inwardType).ToList();
        }

        public List<USP_SEL_MAX_LocalInwardNo_Result> selMaxLocalInwardMaster(string prefix)
        {
            // Only the prefix is sent; the procedure returns its rows for that prefix.
            return _db.USP_SEL_MAX_LocalInwardNo(prefix).ToList();
        }

        public void deleteLocalInwardDetail(int lidid)
        {
            _db.USP_DEL_LocalInwardDetails(lidid);
        }

        public List<USP_RPT_OGMInwardPrint_Result> printOGMInwardReceipt(int ogmInwardMid)
        {
            return _db.USP_RPT_OGMInwardPrint(ogmInwardMid).ToList();
        }

        public List<USP_SEL_OGMInwardDetailsByCNoteNo_Result> selOGMInwardDetailByCNote(string cNoteNo, int branchId=0)
        {
            // branchId defaults to zero when the caller omits it.
            return _db.USP_SEL_OGMInwardDetailsByCNoteNo(cNoteNo, branchId).ToList();
        }
        public List<USP_SEL_AllotectBranch_Result> selCNoteAllotedBranch(string cNoteNo, string onlyMainBranch)
        {
            // onlyMainBranch is a string and is passed as given.
            return _db.USP_SEL_AllotectBranch(cNoteNo, onlyMainBranch).ToList();
        }

        public void DeleteOGMInwardDetails(int ogmInwardDID)
        {
            // Removes one OGM inward line by its detail id and discards any result.
            _db.USP_DEL_OGMInwardDetails(ogmInwardDID);
        }
        
        public List<USP_CHK_OGMInward_Result> CHK_OGMInward(int bId, string cNoteNo)
        {
            try
            {
                // Returns the rows the check procedure finds for this branch and consignment note.
                return _db.USP_CHK_OGMInward(bId, cNoteNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_CHK_Inward_For_OFD_Result> CHK_Inward_For_OFD(int bid, string cNoteNo)
        {
            // Has no try block, so any error from the procedure reaches the caller directly.
            return _db.USP_CHK_Inward_For_OFD(bid,cNoteNo).ToList();
        }
    }
}
