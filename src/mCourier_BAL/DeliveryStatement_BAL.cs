/*
 * Wraps the delivery-statement stored procedures on the shared mCourierEntities context. A
 * statement master is saved through an output parameter that returns its id, detail rows carry a
 * dsmId linking them to a master, and the remaining methods list masters, receive and pay entries,
 * adjust amounts or delete a statement. Every method on an instance goes through the same context
 * field. Six of the eight methods wrap the call in a catch that rethrows, so callers get the
 * data-layer exception type either way.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class DeliveryStatement_BAL
    {
        /// <summary>
        /// One context per instance, created with the object and reused by every method below, so
        /// calls on the same instance share its connection settings.
        /// </summary>
        private mCourierEntities _db = new mCourierEntities();
        public long InsertUpdateDelStaMaster(int dsmId, string typeId, string dsmTypeId, string dsmNo, DateTime dsmDate,
            DateTime fromDate, DateTime toDate, decimal totalAmt, decimal adjAmt, decimal netAmt,
            int branchId, int billingId, int userID)
        {
            try
            {
                #region Declarations
                // EF6 output parameter named "ReturnId"; its Value is filled in only after the
                // procedure call completes, so it must be read after the call, never before.
                System.Data.Entity.Core.Objects.ObjectParameter OutputId = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                #endregion

                _db.USP_INS_UPD_DelStaMaster(dsmId, typeId, dsmTypeId, dsmNo, dsmDate, fromDate, toDate, totalAmt, adjAmt, netAmt, branchId, billingId, userID, OutputId);
                // If the procedure leaves the output unset, Value is DBNull, its ToString gives an
                // empty string and long.Parse throws FormatException, which the catch rethrows.
                return long.Parse(OutputId.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertUpdateDelStaDetails(int dsdId, int dsmId, string bTypeId,
            DateTime bookingDate, string origin, string bBranch,
            string FullCNoteNo, string status, DateTime inDate, string dId,
            decimal bWeight, decimal outWeight, decimal inWeight,
            int NoOfPcs, decimal amount, int userID)
        {
            try
            {
                // The result is false when the procedure's integer result is positive and true
                // when it is zero or negative; callers get no other status from this method.
                if (_db.USP_INS_UPD_DelStaDetails(dsdId, dsmId, bTypeId,
                 bookingDate, origin, bBranch,
                 FullCNoteNo, status, inDate, dId,
                 bWeight, outWeight, inWeight,
                 NoOfPcs, amount, userID) > 0)
                { return false; }
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_DelStaMaster_Result> GET_DelStaMaster(int dsmId, int branchId, string dsmType,
            string fromDate, string toDate)
        {
            try
            {

                // Dates go through as strings, so their format is interpreted by the procedure.
                // ToList runs the query here, inside the try, rather than when the caller
                // enumerates.
                return _db.USP_GET_DelStaMaster(dsmId, branchId, dsmType, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<USP_SEL_MAX_DelStaNo_Result> selMaxDelStaNo(string DSMNo, int branchId)
        {
            try
            {
                // Returns the procedure's rows as a list; picking a next number from them is up to
                // the caller.
                return _db.USP_SEL_MAX_DelStaNo(DSMNo, branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateAdjAmount(int dsmId, decimal adjAmt, decimal netAmt)
        {
            try
            {
                // Both adjAmt and netAmt are passed as given; nothing here derives net from total
                // and adjustment, so the caller must keep them consistent.
                _db.USP_UPD_AdjAmountForDelSta(dsmId, adjAmt, netAmt);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
        public List<USP_GET_DelStaReceive_Result> GET_DelStaReceive(string fromDate, string toDate, int branchId, string type)
        {
            try
            {
                return _db.USP_GET_DelStaReceive(fromDate, toDate, branchId, type).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_DelStaPay_Result> GET_DelStaPay(string fromDate, string toDate, int branchId, string typeId)
        {

            // No try block here; any exception propagates directly.
            return _db.USP_GET_DelStaPay(fromDate, toDate, branchId, typeId).ToList();

        }

        public void delDelStatement(int dsmid)
        {
            // Deletes by master id alone.
            _db.USP_DEL_DelStatement(dsmid);
        }
    }
}
