/*
 * Groups four small masters—no-delivery reasons, complaint reasons, named constant values and
 * broadcast messages—each with the same save, get and delete calls on stored procedures. Saves
 * turn the procedure's integer result into a boolean, gets return lists, and deletes return
 * nothing. Every call catches any exception and throws it again, so failures always reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class OtherMasters_BAL
    {
        /// <summary>
        /// This single context field is used by all twelve methods, across all four regions.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();


        #region No Delivery Reason
        /// <summary>
        /// Every save in this class maps the result the same way: above zero returns false, and
        /// zero or less returns true. For example, 1 gives false and 0 gives true.
        /// </summary>
        public bool InsertUpdateNoDelivery(int ndrId, string reason, int userID)
        {
            try
            {
                if ((_db.USP_INS_UPD_NoDeliveryReasonMaster(ndrId, reason, userID)) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ndrId is handed to the procedure unchanged; which rows come back for a given id,
        /// including 0, is decided there.
        /// </summary>
        public List<USP_GET_NoDeliveryReasonMaster_Result> GET_NoDelivery(int ndrId)
        {
            try
            {
                return _db.USP_GET_NoDeliveryReasonMaster(ndrId).ToList();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteNoDeliveryReason(int ndrId)
        {
            try
            {
                _db.USP_DEL_NoDeliveryReasonMaster(ndrId);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Complaint Reason
        /// <summary>
        /// Uses the same result mapping as InsertUpdateNoDelivery, with corId keying the complaint
        /// reason.
        /// </summary>
        public bool InsertUpdateComplain(int corId, string reason, int userID)
        {
            try
            {
                if ((_db.USP_INS_UPD_ComplaintReasonMaster(corId, reason, userID)) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// corId goes to the procedure unchanged, and the result is materialised into a list before
        /// returning.
        /// </summary>
        public List<USP_GET_ComplaintReasonMaster_Result> GET_Complain(int corId)
        {
            try
            {
                return _db.USP_GET_ComplaintReasonMaster(corId).ToList();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteComplaint(int corID)
        {
            try
            {
                _db.USP_DEL_ComplaintReasonMaster(corID);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region Constant Value
        /// <summary>
        /// pValue is a decimal, so a constant such as 0.5 reaches the procedure without rounding
        /// here.
        /// </summary>
        public bool InsertUpdateConstantValue(int cvId, string pName,decimal pValue, int userID)
        {
            try
            {
                if ((_db.USP_INS_UPD_ConstantValueMaster(cvId, pName,pValue, userID)) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// cvId is passed unchanged, and the returned rows are copied into a list.
        /// </summary>
        public List<USP_GET_ConstantValueMaster_Result> GET_ConstantValue(int cvId)
        {
            try
            {
                return _db.USP_GET_ConstantValueMaster(cvId).ToList();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the delete procedure once for cvId; any exception is thrown again to the caller.
        /// </summary>
        public void DeleteCoonstantValue(int cvId)
        {
            try
            {
                _db.USP_DEL_ConstantValueMaster(cvId);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion



        #region Broadcast Messages
        /// <summary>
        /// startDate and endDate go to the procedure exactly as given, together with fName and the
        /// message text. The boolean follows the same mapping as the other saves: a positive result
        /// returns false.
        /// </summary>
        public bool InsertUpdateBroadcastMessage(int bmId, string typeName,string msg, DateTime startDate, DateTime endDate, string fName, int userID)
        {
            try
            {
                if ((_db.USP_INS_UPD_BroadcastMessageMaster(bmId, typeName, msg, startDate, endDate, fName, userID)) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// bmId is passed unchanged, and the rows are materialised into a list.
        /// </summary>
        public List<USP_GET_BroadcastMessageMaster_Result> GET_BroadcastMessage(int bmId)
        {
            try
            {
                return _db.USP_GET_BroadcastMessageMaster(bmId).ToList();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the delete procedure once for bmId; exceptions are thrown again to the caller.
        /// </summary>
        public void DeleteBroadcastMessage(int bmId)
        {
            try
            {
                _db.USP_DEL_BroadcastMessageMaster(bmId);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
