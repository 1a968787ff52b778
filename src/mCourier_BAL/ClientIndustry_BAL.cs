/*
 * Creates or updates, lists and deletes client industry entries through stored procedures. The
 * insert/update path returns the integer the procedure writes to its RetVal output parameter, not
 * the call's own result.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class ClientIndustry_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public int InsertUpdateClientIndustry(int CIId, string Industry, int userID)
        {
            try
            {
                // The output parameter is read only after the procedure call has run, because its
                // value is filled in by that call.
                ObjectParameter sp = new ObjectParameter("RetVal", typeof(int));
                _db.USP_INS_UPD_ClientIndustry(CIId, Industry, userID, sp);
                // The value is converted through text. A null output throws before parsing, and a
                // non-numeric one fails in int.Parse.
                return int.Parse(sp.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_SEL_ClientIndustry_Result> SEL_ClientINdustry(int CIId)
        {
            try
            {
                return _db.USP_SEL_ClientIndustry(CIId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteClientIndustry(int CIId)
        {
            try
            {
                _db.USP_DEL_ClientIndustry(CIId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
