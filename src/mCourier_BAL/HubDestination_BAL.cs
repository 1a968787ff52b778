/*
 * Saves, finds and deletes hub-destination mappings, which link a hub city to a destination city
 * with a transit time in hours. The save returns true only when the procedure's integer result is
 * positive.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class HubDestination_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        #region CRUD operation
        public bool saveHubDestination(int branchId, int stateId, int hubCityId, int cityId, int transmitHours, int userID)
        {
            try
            {
                // A result of zero or less gives false, and a failure inside the procedure
                // rethrows through the catch.
                if (_db.USP_INS_UPD_HubDestinatoin(branchId, stateId, hubCityId, cityId, transmitHours, userID) > 0)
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

        public List<USP_SEL_HubDestination_Result> findHubDestination(int branchId, int hubCityId)
        {
            try
            {
                // hubCityId is passed before branchId, the reverse of this method's parameter
                // order.
                return _db.USP_SEL_HubDestination(hubCityId, branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteHubDestination(int hubId)
        {
            try
            {
                // Deletes by the hub mapping's own id, not by branch or city.
                _db.USP_DEL_HubDestination(hubId);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
