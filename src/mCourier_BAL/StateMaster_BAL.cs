/*
 * Saves, updates, finds and deletes state records through stored procedures on an entity context
 * owned by the instance. saveState and updateState pass the current clock time and the same user
 * into both pairs of user and time parameters. Each returns whether the procedure reported a
 * positive count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class StateMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public bool saveState(int stateID, string stateName, string stateCode, int countryID, int userID)
        {
            try
            {
                // userID and DateTime.Now are each passed twice; the method returns true only when
                // the procedure reports a count above zero, so zero or a negative value gives
                // false.
                if (_db.AddStateMa_sp(stateID, stateName, stateCode, countryID, userID, DateTime.Now, userID, DateTime.Now) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool updateState(int stateID, string stateName, string stateCode, int countryID, int userID)
        {
            try
            {
                if (_db.UpdateStateMa_sp(stateID, stateName, stateCode, countryID, userID, DateTime.Now, userID, DateTime.Now) > 0)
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
        /// stateID is decimal here while the other methods take int; an int argument converts
        /// implicitly.
        /// </summary>
        public List<FindStateMa_sp_Result> findState(decimal stateID)
        {
            try
            {
                return _db.FindStateMa_sp(stateID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteState(int stateID)
        {
            try
            {
                _db.USP_DEL_StateMaster(stateID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
