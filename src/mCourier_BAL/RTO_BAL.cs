/*
 * Wraps the RTO stored procedures on the entity context so callers can save, read, confirm, delete
 * and print RTO master records and their detail lines. A master is saved first through
 * InsertUpdateRTOdMaster. The id it returns is then passed as rtomId to InsertUpdateRTODetails for
 * each line. Every method uses the one context created with the instance, and the try/catch blocks
 * rethrow so database failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class RTO_BAL
    {
        /// <summary>
        /// Created once per RTO_BAL instance and reused by every call made on that instance.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        public long InsertUpdateRTOdMaster(int rtomId, int branchID, string outType, string manifestNo, string refNo, int forwardTo, string deliveryBoyName, DateTime outwarddate, int TotalWeightKgs, int totalWeightGms, int totalNoOfPcs, string remarks, bool isPrint, int userID)
        {
            try
            {
                // Output parameter that the procedure fills with the saved master's id; its value
                // is read only after the call returns.
                var id = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_RTOMaster(rtomId, branchID, outType, manifestNo, refNo, forwardTo, deliveryBoyName, outwarddate, TotalWeightKgs, totalWeightGms, totalNoOfPcs, remarks, isPrint, userID, id);
                // If the output comes back empty or non-numeric, the parse throws and the catch
                // passes the exception on.
                return long.Parse(id.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertUpdateRTODetails(int rtodId, int rtomId, int pId, string prefix, string fullCNoteNo, string awbNo, string masterCNoteNo, int weightKgs, int weightGms, int noOfPcs, string remarks, bool isReceived, int userID)
        {
            try
            {
                // A positive result from the procedure yields false, and zero or a negative result
                // yields true. userID is passed twice, filling two separate user parameters of the
                // procedure.
                if (_db.USP_INS_UPD_RTODetails(rtodId, rtomId, pId, prefix, fullCNoteNo, awbNo, masterCNoteNo, weightKgs, weightGms, noOfPcs, remarks, isReceived, userID,userID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_RTOMaster_Result> GET_RTOMaster(int RTOMId, int userId,bool isConfirm)
        {
            try
            {
                // ToList runs the procedure right away, so the rows are materialised before the
                // method returns.
                return _db.USP_GET_RTOMaster(RTOMId, userId, isConfirm).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteRTOMaster(int rtomId)
        {
            try
            {
                _db.USP_DEL_RTO(rtomId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteRTODetail(int rtoDId)
        {
            try
            {
                _db.USP_DEL_RTODetail(rtoDId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// No try/catch here, so database errors surface directly to the caller.
        /// </summary>
        public List<mCourier_DAL.USP_SEL_MAX_RTONo_Result> selMaxRTONo(string prefix)
        {
            return _db.USP_SEL_MAX_RTONo(prefix).ToList();
        }
        /// <summary>
        /// The dates are passed as strings and left to the procedure to interpret.
        /// </summary>
        public List<mCourier_DAL.USP_SEL_RTOMaster_Result> selRTOMaster(int branchID, string fromDate, string toDate, int forwardedTo, string agentName, string outwardType)
        {
            return _db.USP_SEL_RTOMaster(branchID, fromDate, toDate, forwardedTo, agentName, outwardType).ToList();
        }
        public void RTOIsConfirm(int rtomId,bool isConfirm)
        {
            try
            {
                // Sets the confirmation flag on one master; GET_RTOMaster takes the same flag as a
                // filter.
                _db.USP_UPD_RTOConfirm(rtomId, isConfirm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes a long id, the same type that InsertUpdateRTOdMaster returns.
        /// </summary>
        public List<mCourier_DAL.USP_RPT_RTOPrint_Result> RTOPrint(long rtoMID)
        {
            return _db.USP_RPT_RTOPrint(rtoMID).ToList();
        }
    }
}
