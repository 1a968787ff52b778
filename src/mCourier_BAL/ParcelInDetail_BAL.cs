/*
 * Business-layer wrapper that saves, lists and deletes parcel-in detail records through stored
 * procedures on one mCourierEntities context per instance. The save method returns the id from the
 * procedure's ReturnId output, and the list method materializes rows with ToList.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class ParcelInDetail_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Returns the id parsed from the ReturnId output once the procedure has run. Parsing
        /// throws if no number comes back.
        /// </summary>
        public long InsertUpdateParcelInDetail(int pidId, DateTime piddate, int pId, string cNoteNo, string prefix, string fullCNoteNo, int bId, int originalBranchId, int weightKgs, int weightGms, int noOfPcs, int dId, string iType, string remarks, int userID,decimal ToPayAmount,bool IsFullParcelIn)
        {
            try
            {
                var idOut = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));

                // Argument order differs from this method's parameters: prefix is sent before
                // cNoteNo.
                _db.USP_INS_UPD_ParcelInDetail(pidId, piddate, pId, prefix, cNoteNo, fullCNoteNo, bId, originalBranchId, weightKgs, weightGms, noOfPcs, dId, iType, remarks, userID, ToPayAmount,IsFullParcelIn, idOut);
                return long.Parse(idOut.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters by id, branch, origin branch, string dates and CNote. Date parsing is left to
        /// the procedure, and no rows gives an empty list.
        /// </summary>
        public List<USP_SEL_ParcelInDetail_Result> SEL_ParcelInDetail(int pidId, int bId,int originBranchId, string fromDate, string toData, string cNoteNo)
        {
            try
            {
                return _db.USP_SEL_ParcelInDetail(pidId, bId,originBranchId, fromDate, toData, cNoteNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteParcelInDetail(int pidId)
        {
            try
            {
                _db.USP_DEL_ParcelInDetail(pidId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
