/*
 * Adds, updates, finds and deletes countries through one shared context. Unlike the other classes
 * here, save and update return true when the procedure's integer result is above zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class CountryMaster_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// The mapping here is the reverse of the other insert/update methods: a result of 1 gives
        /// true, while 0 or -1 gives false.
        /// </summary>
        public bool saveCountry(int countryID, String countryName, int userID)
        {
            try
            {
                // userID and DateTime.Now are each passed twice, and DateTime.Now is read
                // separately for each argument, so the two timestamps can differ slightly.
                if (_db.AddCountryMa_sp(countryID, countryName, userID, DateTime.Now, userID, DateTime.Now) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool updateContry(int countryID, String countryName, int userID)
        {
            try
            {
                if (_db.UpdateCountryMa_sp(countryID, countryName, userID, DateTime.Now, userID, DateTime.Now) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the id as a decimal, unlike the int used by the save, update and delete methods.
        /// </summary>
        public List<FindCountryMa_sp_Result> findCountry(decimal countryID)
        {
            try
            {
                return _db.FindCountryMa_sp(countryID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteCountry(int countryID)
        {
            try
            {
                _db.USP_DEL_CountryMaster(countryID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
