/*
 * Calls stored procedures for region offices and region-to-city mappings through one entity
 * context field that every method shares. Reads turn procedure results into lists,
 * insert-or-update calls turn the procedure's integer result into a bool, and deletes return
 * nothing. Most methods catch and rethrow, while the last two let exceptions pass directly.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
   public class RegionOfficeMaster_BAL
    {
        /// <summary>
        /// Created once per instance and used by every method, so all calls from one instance share
        /// this context.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        public bool InsertUpdateRegionOffice(int rID,int zID,string cityName,string rOffName,string prefix,bool isAllowCNote,int userID)
        {
            try
            {
                // Returns true only when the procedure's result is zero or less; any positive
                // result, for example 1, returns false.
                if(_db.USP_INS_UPD_RegionOfficeMaster(rID,zID,cityName,rOffName,prefix,isAllowCNote,userID)>0) { return false; }
                else { return true; }
            }
            catch(Exception ex) { throw ex; }


        }

        public List<USP_GET_RegionOfficeMaster_Result> GET_RegionOffice(int rId)
        {
            try
            {
                // ToList runs the procedure now, so its rows are read before the method returns.
                return _db.USP_GET_RegionOfficeMaster(rId).ToList();

            }
            catch(Exception ex) { throw ex; }

        }

        public bool InsertUpdateRegioncityMapping(int Id,int rID,int cityID)
        {
            try
            {
                // Uses the same mapping as region offices: a positive result gives false, and zero
                // or less gives true.
                if (_db.USP_INS_UPD_RegionCityMapping(Id,rID, cityID) > 0) { return false; }
                else { return true; }

            }
            catch(Exception ex) { throw ex; }

        }

        public List<USP_GET_RegionCityMapping_Result> GET_RegionCityMapping(int Id,int rId)
        {
            try
            {
                return _db.USP_GET_RegionCityMapping(Id,rId).ToList();

            }
            catch(Exception ex) { throw ex; }
        }

        public List<USP_GET_LatestRegion_Result> GET_LatestRegion()
        {
            try
            {
                return _db.USP_GET_LatestRegion().ToList();

            }
            catch(Exception ex) { throw ex; }
        }

        public void DeleteRegionOffice(int rID)
        {
            try
            {
                _db.USP_DEL_RegionOfficeMaster(rID);

            }
            catch(Exception ex) { throw ex; }

        }

        public void DeleteRegionCityMapping(int rId,int cityId)
        {
            try
            {
                _db.USP_DEL_RegionCityMapping(rId, cityId);

            }catch(Exception ex) { throw ex; }
        }

        public void DeleteRegioCity(int id)
        {
            // No try/catch here, so any exception reaches the caller directly.
            _db.USP_DEL_RegionCity(id);
        }

        public List<USP_SEL_RegionBy_CityId_Result> selRegionByCity(int cityId)
        {
            // Also has no try/catch; ToList reads all matching regions before returning.
            return _db.USP_SEL_RegionBy_CityId(cityId).ToList();
        }
    }
}
