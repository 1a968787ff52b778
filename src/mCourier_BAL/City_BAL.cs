/*
 * Saves, updates, looks up and deletes city rows through stored procedures on one context per
 * instance. saveCity and updateCity report true only when the procedure's integer result is
 * positive. That is the opposite sense from the bool-returning insert/update wrappers in the
 * branch class.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class CityMaster_BAL
    {

        mCourierEntities _db = new mCourierEntities();
        public bool saveCity(int cityID, int countryID, int stateID, string cityName, bool status, int userID, int distID, int hCity, string category,string cityCode)
        {
            try
            {
                // userID and DateTime.Now are each passed twice, once for each user/time pair the
                // procedure takes. The two clock reads happen separately and can differ slightly.
                if (_db.AddCityMa_sp(cityID, countryID, stateID, cityName, status, userID, DateTime.Now, userID, DateTime.Now, distID, hCity, category, cityCode) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool updateCity(int cityID, int countryID, int stateID, string cityName, bool status, int userID, int distID, int hCity, string category, string cityCode)
        {
            try
            {
                if (_db.UpdateCityMa_sp(cityID, countryID, stateID, cityName, status, userID, DateTime.Now, userID, DateTime.Now, distID, hCity, category, cityCode)
               > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// cityID is a decimal here, while the save methods take int. onlyBranchCity is true when
        /// the caller leaves it out.
        /// </summary>
        public List<FindCityMa_sp_Result> findCity(decimal cityID, bool onlyBranchCity = true)
        {

            try
            {
                return _db.FindCityMa_sp(cityID, onlyBranchCity).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteCity(int cityID)
        {
            try
            {
                _db.USP_DEL_CityMaster(cityID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
