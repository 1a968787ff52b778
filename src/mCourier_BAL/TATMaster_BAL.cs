/*
 * Inserts or updates, reads and deletes TAT rules through stored procedures on an entity context
 * owned by the instance. Each rule holds a type, a client, from and to cities, a pId and a number
 * of hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class TATMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public bool InsertUpdateTAT(int tatId,string tatType, int clientID, int fromCityId, int toCityId, int pId, int tatHours, int userID)
        {
            try
            {
                // A positive procedure result yields false and any other result yields true, the
                // same mapping as the detail saves in the note classes.
                if(_db.USP_INS_UPD_TATMaster(tatId, tatType, clientID, fromCityId, toCityId, pId, tatHours,userID)>0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_TATMaster_Result> GET_TATMaster(int tatId)
        {
            try
            {
                return _db.USP_GET_TATMaster(tatId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteTAT(int tatID)
        {
            try
            {
                _db.USP_DEL_TATMaster(tatID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
