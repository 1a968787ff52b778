/*
 * Reads, saves and deletes client TAT rows and per-client summaries through stored procedures on
 * one context per instance. There are two save paths with opposite result senses.
 * InsertUpdateClientTAT reads a RetVal output and returns true when it is positive.
 * InsertUpdateClientTATSaveAs uses the call's own integer result and returns false when it is
 * positive.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class ClientTAT_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public List<USP_SEL_ClientTAT_Result> selClientTAT(int ClTatId, int BranchID)
        {
            try
            {
                return _db.USP_SEL_ClientTAT(ClTatId, BranchID).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteClientTAT(int ClTatId)
        {
            try
            {
                _db.USP_DEL_ClientTAT(ClTatId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertUpdateClientTAT(int ClTatId, int BranchId, int ClientId, int CityId, string TatType, int TatDays, int TatHours, int CreatedBy)
        {
            try
            {
                // RetVal is read only after the procedure runs. A null value throws, and
                // non-numeric text fails in int.Parse.
                ObjectParameter sp = new ObjectParameter("RetVal", typeof(int));
                _db.USP_INS_UPD_ClientTAT(ClTatId, BranchId, ClientId, CityId, TatType, TatDays,TatHours, CreatedBy,sp);
                // Example: RetVal 3 gives true, while 0 or a negative value gives false.
                if (int.Parse(sp.Value.ToString()) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_SEL_ClientTATSummary_Result> selClientTATSummary(int ClientId, int BranchID)
        {
            try
            {
                // The procedure takes the branch id first, so the arguments are sent in the
                // reverse of this method's ClientId, BranchID parameter order.
                return _db.USP_SEL_ClientTATSummary(BranchID, ClientId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteAllClientTAT(int ClientId, int BranchID)
        {
            try
            {
                // Same reversed order as the summary query: BranchID first, then ClientId.
                _db.USP_DEL_All_ClientTAT(BranchID, ClientId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertUpdateClientTATSaveAs(int ClTatId, int BranchId, int ClientId, int CityId, string TatType, int TatDays, int TatHours,int CreatedBy)
        {
            try
            {

                // No output parameter is used here. A positive result from the call returns false,
                // and zero or less returns true.
                if (_db.USP_INS_UPD_ClientTATSaveAs(ClTatId, BranchId, ClientId, CityId, TatType, TatDays, TatHours, CreatedBy)
               > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
