/*
 * Business-layer wrapper for pincode records, their product links and alternate branches, all
 * through stored procedures on one mCourierEntities context per instance. Save methods turn the
 * procedure's integer result into a bool, reads return materialized lists, and checkPincode lets
 * callers test a pincode against an id.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;

using System.Linq;

namespace mCourier_BAL
{
    public class PincodeMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// A positive result from the procedure returns false; zero or less returns true. For
        /// example, 1 gives false and 0 gives true.
        /// </summary>
        public bool InsertUpdatePincode(int id,String pinCode, int branchId)
        {
            try
            {
                if (_db.USP_INS_UPD_PincodeMaster(id, pinCode, branchId) > 0)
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

        public List<USP_GET_PincodeMaster_Result> GET_Pincode(int id, int branchId)
        {
            try
            {
                return _db.USP_GET_PincodeMaster(id, branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_BranchPincode_Result> GET_BranchPincode(int branchId)
        {
            try
            {
                return _db.USP_GET_BranchPincode(branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePincode(int id)
        {
            try
            {
                _db.USP_DEL_Pincode(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes no filter; which rows count as latest is decided by the procedure.
        /// </summary>
        public List<USP_GET_LatestPincode_Result> GET_LatestPincode()
        {
            try
            {
                return _db.USP_GET_LatestPincode().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same inverse mapping as InsertUpdatePincode: a positive procedure result
        /// returns false.
        /// </summary>
        public bool InsertUpdatePincodeProduct(int ppId, int pinId, int productId,int userId)
        {
            try
            {
                if (_db.USP_INS_UPD_PincodeProducts(ppId, pinId, productId, userId) > 0)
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

        public List<USP_GET_PincodeProducts_Result> GET_PincodeProduct(int pinId)
        {
            try
            {
                return _db.USP_GET_PincodeProducts(pinId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the link by pincode and product pair, not by the ppId used when saving.
        /// </summary>
        public void DeletePincodeProduct(int pinId, int productId)
        {
            try
            {
                _db.USP_DEL_PincodeProducts(pinId, productId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Additional Methods

        /// <summary>
        /// No try/catch in this region; errors propagate directly.
        /// </summary>
        public void UpdatePincodeAltBranch(int pid, int altBranchId)
        {
            _db.USP_UPD_PincodeAltBranch(pid, altBranchId);
        }

          /// <summary>
          /// Passes both id and pincode, so the procedure can compare the pincode against records
          /// other than the given id; an empty list means it returned no rows.
          /// </summary>
          public List<USP_CHK_Pincode_Result> checkPincode(int id,string pincode)
        {
            return _db.USP_CHK_Pincode(id,pincode).ToList();
        }

        #endregion

    }
}
