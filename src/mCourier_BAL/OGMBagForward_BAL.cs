/*
 * Handles bag forwarding as a master record with detail rows, all through stored procedures on a
 * per-instance entity context. The master save returns an id, and detail saves, selections and
 * deletes are keyed by bagFMID or bagFDID. Confirmation, numbering by prefix, duplicate checks and
 * tracking by bag or forward number are separate single-procedure calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class OGMBagForward_BAL
    {
        mCourierEntities _db = new mCourierEntities();
        
        public int InsertUpdateOGMBagForwardMaster(int bagFMId, int branchId, string bagFNo, DateTime outwardDate, string modeId, int forwardTo, string otc, string vouherNo, string remarks, string reason, decimal totalWt, decimal totalComWt, int totalPcs, int userId)
        {
            // The output is declared as a 64-bit value but parsed with int.Parse. A returned id
            // above 2,147,483,647 therefore throws OverflowException, and an unset value also
            // makes the parse throw.
            var retVal = new ObjectParameter("RetVal", typeof(Int64));

            // A fixed false goes into the procedure slot after userId, so callers cannot set that
            // argument through this method.
            _db.USP_INS_UPD_OGMBagForwardMaster(bagFMId,branchId,bagFNo,outwardDate,modeId,forwardTo,otc,vouherNo,remarks,reason,userId,false,totalWt,totalComWt,totalPcs,retVal);
            return int.Parse(retVal.Value.ToString());
        }

        public void InsertUpdateOGMBagForwardDetail(Int64 bagFDID, int bagFMID, int OGMOutwardMId, string bagNo, string ogmNo, DateTime ogmDate,string ogmType,string origin, string destination, decimal totalWt, decimal totalChWt, int totalPcs, int totalCNote, int userId)
        {
            _db.USP_INS_UPD_OGMBagForwardDetails(bagFDID,bagFMID,OGMOutwardMId,bagNo,ogmNo,ogmDate,ogmType,origin,destination,totalWt,totalChWt,totalPcs,totalCNote,userId);
        }

        /// <summary>
        /// fromDate and toDate are passed through as strings, with no parsing or checking here.
        /// </summary>
        public List<USP_SEL_OGMBAGForwardMaster_Result> selOGMBagForwardMaster(int branchId, String fromDate, String toDate)
        {
            return _db.USP_SEL_OGMBAGForwardMaster(branchId, fromDate, toDate).ToList();
        }

        public List<USP_SEL_OGMBAGForwardDetails_Result> selOGMBagForwardDetails(Int64 bagFDID, int bagFMID, int ogmOutwardMID)
        {
            return _db.USP_SEL_OGMBAGForwardDetails(bagFDID, bagFMID, ogmOutwardMID).ToList();
        }

        public List<USP_SEL_MAX_BAGForwardNo_Result> selMaxOGMBasNo(string prefix)
        {
            return _db.USP_SEL_MAX_BAGForwardNo(prefix).ToList();
        }

        public void deleteOGMBagForwardMaster(int bagFMID)
        {
            _db.USP_DEL_OGMBagForwardMaster(bagFMID);
        }

        public void deleteOGMBagForwardDetails(Int64 bagFDID)
        {
            _db.USP_DEL_OGMBagForwardDetails(bagFDID);
        }
        public void udpateIsConfirm(int bagFMID)
        {
            _db.USP_UPD_OGMBagForwardConfirm(bagFMID);
        }
        /// <summary>
        /// Returns matching rows as a list; an empty list means the procedure found nothing for
        /// this forwardedTo and bagNo.
        /// </summary>
        public List<USP_CHK_BagForward_Result> checkBagForward(int forwardedTo, string bagNo)
        {
            return _db.USP_CHK_BagForward(forwardedTo, bagNo).ToList();
        }
        public List<USP_SEL_BagNoTracking_Result> selBagNoTracking(string bagNo)
        {
            return _db.USP_SEL_BagNoTracking(bagNo).ToList();
        }
        public List<USP_SEL_BagForwardTracking_Result> selBagFwdNoTracking(string bagFwdNo)
        {
            return _db.USP_SEL_BagForwardTracking(bagFwdNo).ToList();
        }
        /// <summary>
        /// This overload adds ogmfbdid and calls a different procedure. It passes bagNo first, then
        /// forwardedBy, then the id.
        /// </summary>
        public List<USP_CHK_OGMBagForward_Result> checkBagForward(int forwardedBy, string bagNo,long ogmfbdid)
        {
            return _db.USP_CHK_OGMBagForward(bagNo,forwardedBy,ogmfbdid).ToList();
        }
    }
}
