/*
 * Wraps the item and item-client stored procedures on an entity context created with each
 * instance. Queries return materialised lists, item saves return a boolean, item-client saves
 * return an output id, and deletes return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class ItemMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Exceptions from the query are caught and thrown again, so callers receive the same
        /// exception object.
        /// </summary>
        public List<USP_SEL_ItemMaster_Result> selItemMaster(int ItemId, int BranchID)
        {
            try
            {
                return _db.USP_SEL_ItemMaster(ItemId, BranchID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void DeleteItemMaster(int ItemId)
        {
            try
            {
                _db.USP_DEL_ItemMaster(ItemId);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The procedure takes clientId before BranchId, the reverse of this method's parameter
        /// order. Its integer result sets the return value: above zero gives false, and zero or
        /// less gives true.
        /// </summary>
        public bool InsertUpdateItemMaster(int ItemId, string ItemName,string ItemCategory,decimal ItemWTKgs,  int BranchId, int clientId, int CreatedBy)
        {
            try
            {
                if ((_db.USP_INS_UPD_ItemMaster(ItemId, ItemName,ItemCategory,ItemWTKgs, clientId , BranchId, CreatedBy)) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUpdateItemClientMaster(int ICId, int ItemId, int ClientId, int branchId, int userId)
        {
            // RetVal is read back through ToString and int.Parse. If the procedure leaves it
            // unset, the parse throws after the write has already run.
            var retVal = new ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_ItemClientMaster(ICId, ItemId, ClientId, branchId, userId, retVal);
            return int.Parse(retVal.Value.ToString());
        }

        public List<USP_SEL_ItemClientMaster_Result> SelItemClientMaster(int ICId, int BranchId, int ItemId, int ClientId)
        {
            return _db.USP_SEL_ItemClientMaster(ICId, BranchId, ItemId, ClientId).ToList();
        }

        public void DeleteItemClientMaster(int ICId)
        {
            _db.USP_DEL_ItemClientMaster(ICId);
        }

    }
}
