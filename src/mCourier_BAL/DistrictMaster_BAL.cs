/*
 * Adds, updates, finds and deletes districts through stored procedures. Add and update stamp the
 * current local time for both creation and modification and pass userID as both creator and
 * modifier; each returns true only when the procedure's integer result is positive.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class DistrictMaster_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        #region CRUD operation
        public bool saveDistrict(int distID, string distName, int stateID, int userID)
        {
            try
            {
                // DateTime.Now is read twice, so the two timestamps can differ slightly; a result
                // of zero or less maps to false.
                if (_db.AddDistrictMa_sp(distID, distName, 0, stateID, userID, DateTime.Now, userID, DateTime.Now) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public bool updateDistrict(int distID, string distName, int stateID, int userID)
        {
            try
            {
                // Same argument layout as the add call above, including the literal 0 in third
                // position.
                if (_db.UpdateDistrictMa_sp(distID, distName, 0, stateID, userID, DateTime.Now, userID, DateTime.Now) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<FindDistrictMa_sp_Result> findDistrict(decimal distID, int stateId)
        {
            try
            {
                // distID is a decimal here although the save methods take an int id; ToList
                // executes inside the try.
                return _db.FindDistrictMa_sp(distID, stateId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void DeleteDistrict(int districtID)
        {
            try
            {
                // Deletes by district id; the procedure's return value is ignored.
                _db.USP_DEL_DistrictMaster(districtID);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
