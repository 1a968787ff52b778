/*
 * Manages client records and per-client ODA charges through stored procedures on one context per
 * instance. InsertUpdateClient maps the procedure's integer result to a bool, where a positive
 * result gives false. CreateClientUser returns an id taken from an output parameter. The ODA
 * methods pass keys through and either return rows or return nothing.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class ClientMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();
        public bool InsertUpdateClient(int clientID, int branchId, string clientCode, string clientType, string companyName,
            string billName, string contactpersonName, string uName, string uPWD, string phoneNo, string mobileNo, string address,
            string emailID, string gstNo, string workAs, DateTime clientDate, bool isActive, bool isOutgoing, bool isManifest,
            bool isDRS, bool isDRSstatusUpdate, string remarks, int dbid, int userID, int clientCityId
            , string pincode = "", string industry = "", string bookingType = "")
        {
            try
            {
                // The procedure's argument order differs from this method's. pincode follows
                // address, then clientCityId, industry and bookingType follow dbid, and userID
                // goes last; keep both lists in step when adding a parameter. pincode, industry
                // and bookingType arrive as empty strings when omitted.
                if (_db.USP_INS_UPD_ClientMaster(clientID, branchId, clientCode, clientType, companyName, billName, contactpersonName, uName, uPWD, phoneNo, mobileNo, address, pincode, emailID, gstNo, workAs, clientDate, isActive, isOutgoing, isManifest, isDRS, isDRSstatusUpdate, remarks, dbid,
                    clientCityId, industry, bookingType, userID)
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

        public void delClient(int clientID)
        {
            try
            {
                _db.USP_DEL_ClientMaster(clientID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_ClientMaster_Result> GET_Client(int clientId,int branchId=0)
        {
            try
            {
                return _db.USP_GET_ClientMaster(clientId, branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CreateClientUser(int clientId, int createdBy)
        {
            // The procedure fills the UserId output, which is parsed only after the call. A null
            // value throws, and a non-numeric one fails in int.Parse.
            ObjectParameter sp = new ObjectParameter("UserId", typeof(int));
            _db.USP_CREATE_Client_User(clientId, createdBy, sp);
            return int.Parse(sp.Value.ToString());
        }

        /// <summary>
        /// cODAId is a long, and delClientODACharges needs that same cODAId together with clientId
        /// to remove a row.
        /// </summary>
        public void SaveClientODACharges(long cODAId, int clientId, string typeId, int destinationId, decimal odaCharges, int userId)
        {
            _db.USP_INS_UPD_ClientODACharges(cODAId, clientId, typeId, destinationId, odaCharges, userId);
        }

        public List<USP_SEL_ClientODACharges_Result> selClientODACharges(int clientId)
        {
            return _db.USP_SEL_ClientODACharges(clientId).ToList();
        }

        public void delClientODACharges(long cODAId, int clientId)
        {
            _db.USP_DEL_ClientODACharges(cODAId, clientId);
        }
    }
}
