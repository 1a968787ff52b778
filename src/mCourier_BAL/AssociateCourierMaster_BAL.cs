/*
 * Forwards associate-courier saves, lookups and deletes to stored procedures on an entity context
 * created with each instance.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class AssociateCourierMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public bool InsertUpdateAssociateCourier(int acId, int stateId, int cityId, string courierName, string uName, string uPWD, string address, string email, string mobileNo, string phoneNo, string contactPerson, string faxNo, string designation, int userID)
        {
            try
            {
                // cityId goes to the procedure ahead of stateId, the reverse of this method's own
                // parameter order, and the value the procedure call returns is not examined.
                _db.USP_INS_UPD_AssociateCourierMaster(acId, cityId, stateId, courierName, uName, uPWD, address, email, mobileNo, phoneNo, contactPerson, faxNo, designation, userID);
                
                // True is returned whenever the call does not throw; a failure reaches the caller
                // only as the rethrown exception.
                return true;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<USP_GET_AssociateCourierMaster_Result> GET_AssociateCourier(int acId, int stateId, int cityId)
        {
            try
            {
                // The three ids pass straight through, and ToList materialises the rows before
                // returning.
                return _db.USP_GET_AssociateCourierMaster(acId, stateId, cityId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void DeleteAssociateCourier(int acId)
        {
            try
            {
                _db.USP_DEL_AssociateCourierMaster(acId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
