/*
 * Gives the business layer access to vehicle records: listing by vehicle and branch, a separate
 * branch listing from the OGM procedure, deletion, and one insert-or-update call that carries
 * every vehicle field. Each method makes a single call on its own context and passes data-layer
 * exceptions on unchanged.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class VehicleMaster_BAL
    {
        /// <summary>
        /// Per-instance context; listings are turned into lists before they are returned.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();
        public List<USP_SEL_VechicleMaster_Result> selVechicleMaster(int VehicleID, int BranchID)
        {
            try
            {
                return _db.USP_SEL_VechicleMaster(VehicleID, BranchID).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public List<USP_SEL_OGMVechicleMaster_Result> selOGMVechicleMaster(int BranchID)
        {
            try
            {
                return _db.USP_SEL_OGMVechicleMaster(BranchID).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public void DeleteVechicleMaster(int VehicleID)
        {
            try
            {
                _db.USP_DEL_VechicleMaster(VehicleID);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Insert and update share this method, distinguished only by the VehicleID the procedure
        /// receives.
        /// </summary>
        public bool InsertUpdateVechicleMaster(int VehicleID,string VehicleNo,string CompanytoAttachit,string MarkersName, string Ownership, string OwnerName, string EngineNo,string ChassisNo,
                                                string ManufacturingYear, string Capacity, DateTime PUCValid,DateTime PermitValid,DateTime FitnessValid, DateTime InsuranceValid, string InsuranceCompanyName, string FinancersName,
                                                string LoanACNo, string EMIFROM,DateTime LastServiceUpdate,DateTime TyreChange, string LinkToUploadRC, string LinkToUploadPolicy, bool IsActive, int userID, int BranchID)
        {
            try
            {
                // The procedure's integer return maps this way: a positive value yields false,
                // while zero or a negative value yields true. Callers must read the result
                // accordingly.
                if (_db.USP_INS_UPD_VechicleMaster(VehicleID, VehicleNo, CompanytoAttachit, MarkersName, Ownership, OwnerName, EngineNo, ChassisNo, ManufacturingYear, Capacity, PUCValid,PermitValid
                    , FitnessValid, InsuranceValid, InsuranceCompanyName, FinancersName, LoanACNo, EMIFROM, LastServiceUpdate, TyreChange, LinkToUploadRC, LinkToUploadPolicy,IsActive,userID,BranchID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

    }
}
