/*
 * Maintains zone records by saving, updating, reading and deleting them through stored procedures
 * on a per-instance context. Both write methods stamp the creator and updater with the same userID
 * and the current local time. Both return true whenever the call completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class ZoneMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public bool saveZone(int zoneID,string zoneName,string prefix,bool active,int userID, string Name,
            string address, string phone, string MainPersonName, string ContactNumber, string email, decimal commPer,
            string remark)
        {
            try
            {
                // DateTime.Now is read twice, so the two stamps can differ slightly; commPer is
                // passed last, after remark.
                _db.AddZoneMa_sp(zoneID, zoneName, prefix, active, userID, DateTime.Now, userID,DateTime.Now,
                    Name,address,phone,MainPersonName,ContactNumber,email,  remark, commPer);
                return true;
            }
            catch(Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Unlike saveZone, this signature takes remark before commPer, so positional callers of
        /// the two methods pass these in different orders.
        /// </summary>
        public bool updateZone(int zoneID, string zoneName, string prefix, bool active, int userID, string Name,
            string address, string phone, string MainPersonName, string ContactNumber, string email, string remark,decimal commPer)
        {
            try
            {
                _db.UpdateZoneMa_sp(zoneID,zoneName,prefix,active,userID,DateTime.Now,userID,DateTime.Now,
                    Name, address, phone, MainPersonName, ContactNumber, email, remark, commPer);
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public List<FindZoneMa_sp_Result> findZone(int zoneID)
        {
            try
            {
                return _db.FindZoneMa_sp(zoneID).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public void DeleteZone(int zoneID)
        {
            try
            {
                _db.USP_DEL_ZoneMaster(zoneID);
            }
            catch (Exception err)
            {
                throw err;
            }
        }


    }
}
