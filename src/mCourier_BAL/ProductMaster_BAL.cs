/*
 * Maintains product master rows through stored procedures on one context per instance: insert or
 * update by pID, fetch by id, and delete.
 */
namespace mCourier_BAL
{
    using System;
    using System.Collections.Generic;
    using mCourier_DAL;
    using System.Linq;

    public class ProductMaster_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public bool InsertUpdateProduct(int pID, string productName, string prefix,int noOfDigit,string lastCN, bool isBookingCompulsory, bool isActive,  int userID)
        {
            try
            {
               
                _db.USP_INS_UPD_ProductMaster(pID, productName, prefix, noOfDigit,lastCN,isBookingCompulsory, isActive, userID);
                // True is returned whenever the call does not throw, because failures reach the
                // caller as exceptions, never as false.
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_ProductMaster_Result> GET_Product(int productID)
        {
            try
            {
                
                // ToList copies the rows, so the list can be enumerated repeatedly.
                return _db.USP_GET_ProductMaster(productID).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteProduct(int productID)
        {
            try
            {
                _db.USP_DEL_ProductMaster(productID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
