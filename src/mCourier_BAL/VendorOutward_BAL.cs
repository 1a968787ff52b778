/*
 * Saves, reads and deletes vendor outward entries, made of a master record with detail lines keyed
 * by VOMId. The master is saved first, and its ID, read from an output parameter, is what the
 * detail rows carry in VOMId. Separate procedures delete a whole master or a single detail row.
 * SelMaxVONo queries the maximum outward number for a branch.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class VendorOutward_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Argument order into the procedure differs from this method's order: VTId moves up beside
        /// branchId and VONo moves after TLocation. Match arguments by name, not position, when
        /// editing.
        /// </summary>
        public long InsertUpdateVendorOutwardMaster(long VOMId, int branchId, string outType, string VONo,DateTime outwardDate,int VTId
                                                , string VendorTranNam, string TLocation, string remarks, int userID)
        {
            try
            {
                // Typed long to hold the master ID; long.Parse throws if the returned text is not
                // a whole number.
                var result = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(long));
                _db.USP_INS_UPD_VendorOutwardMaster(VOMId, branchId, VTId, outType, VendorTranNam, TLocation, VONo, outwardDate, remarks, userID, result);


                return long.Parse(result.Value.ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public void InsertUpdateVendorOutwardDetails(long VODId, long VOMId, int productId, string prefix, string FullCNoteNo, string CNoteNo, string BuiltyNo, decimal WeightKgs, int Pcs, string remarks, int UserId)
        {
            try
            {
                _db.USP_INS_UPD_VendorOutwardDetail(VODId, VOMId, productId, prefix, FullCNoteNo, CNoteNo, BuiltyNo, WeightKgs, Pcs, remarks, UserId);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public void DeleteVendorOutward(long VOMId)
        {
            try
            {
                _db.USP_DEL_VendorOutwardMaster(VOMId);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public void DeleteVendorOutwardDetail(long VODId)
        {
            try
            {
                _db.USP_DEL_VendorOutwardDetail(VODId);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public List<USP_GET_VendorOutwardDetail_Result> GET_VendorOutwardDetail(long VOMId, long VODId)
        {
            try
            {
                return _db.USP_GET_VendorOutwardDetail(VOMId, VODId).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Dates travel as strings, so their format is whatever the procedure accepts.
        /// </summary>
        public List<USP_SEL_VendorOutwardMaster_Result> GET_VendorOutwardMaster(int VOMId,int UserId,int IsConfirm,string FromDate,string ToDate,int BranchId, string VONo)
        {
            try
            {
                return _db.USP_SEL_VendorOutwardMaster(VOMId, UserId, IsConfirm, FromDate, ToDate, BranchId,VONo).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public List<USP_SEL_Max_VONo_Result> SelMaxVONo(string VONo, int branchID)
        {
            return _db.USP_SEL_Max_VONo(VONo, branchID).ToList();
        }
    }
}
