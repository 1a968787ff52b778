/*
 * Wraps the POD delivery-run stored procedures around one data context per instance, and most
 * methods just forward their arguments and load the rows into a list. A run is saved in two steps.
 * The master call returns the generated id through an output parameter, and that id is then passed
 * as PODDrsId to each detail row. Download requests work the same way: the insert returns an id,
 * and the progress update and the lookup take that id as DRId.
 */
namespace mCourier_BAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using mCourier_DAL;


    public class PODDrs_BAL
    {
        /// <summary>
        /// Created along with the instance and shared by every method, so all calls made through
        /// one object use this same context.
        /// </summary>
        private mCourierEntities _db = new mCourierEntities();
        public List<USP_SEL_PODDrsMaster_Result> selPODDrsMaster(int branchId, string fromDate, string toDate,int EomployeeID)
        {
            // ToList copies the procedure's rows into a list, so the caller can enumerate the
            // result more than once.
            return _db.USP_SEL_PODDrsMaster(branchId, fromDate, toDate, EomployeeID).ToList();
        }

        public void deletePODDrsDetail(int PODDrsDid)
        {
            _db.USP_DEL_PODDrsDetail(PODDrsDid);
        }

        public void DeletePODDrs(int PODDrsId)
        {
            try
            {
                _db.USP_DEL_PODDrs(PODDrsId);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<USP_SEL_MAX_PODDrsNo_Result> selPODDrsNoMaster(string prefix)
        {
            return _db.USP_SEL_MAX_PODDrsNo(prefix).ToList();
        }

        public List<USP_GET_PODDrs_Result> GET_PODDrs(int PODDrsId, int UserId)
        {
            try
            {
                
                return _db.USP_GET_PODDrs(PODDrsId, UserId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Int64 InsertUpdateLocalPODDrsMaster(int PODDrsId, int branchId, DateTime DrsDate, string DrsNo, int DBId, int ClientId, decimal TotalWt, int TotalPcs, decimal TotalToPayAmt, int TotalCNote, int userID)
        {
            try
            {
                // Declared as long to match the Int64 that this method returns.
                ObjectParameter outReturnID = new ObjectParameter("ReturnId", typeof(long));
               
                // The procedure fills outReturnID, and its Value is read only after this call
                // completes.
                _db.USP_INS_UPD_PODDrsMaster(PODDrsId, branchId, DrsDate, DrsNo, DBId, ClientId, TotalWt, TotalPcs, TotalToPayAmt, TotalCNote, userID, outReturnID);
                // The id is converted through its text form, so a returned 1024 becomes 1024L; a
                // null Value makes this line throw.
                return Int64.Parse(outReturnID.Value.ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertUpdateLocalPODDrsDetail(int PODDrsDid, int PODDrsId, int srNo, string CNoteNo, string FullCNoteNo, int BookingId, int userID)
        {
            try
            {
                
                // The result is inverted: a positive count from the procedure yields false, while
                // zero or a negative count yields true.
                if (_db.USP_INS_UPD_PODDrsDetail(PODDrsDid, PODDrsId, srNo, CNoteNo,FullCNoteNo, BookingId, userID) > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_BookingByClientID_Result> selBookingByClientID(int ClientID, int branchId, string fromDate, string toDate)
        {
            return _db.USP_GET_BookingByClientID(ClientID, branchId, fromDate, toDate).ToList();
        }

        public List<USP_RPT_PODDrs_Result> printPODDrsReceipt(int PODDrsId)
        {
            return _db.USP_RPT_PODDrs(PODDrsId).ToList();
        }
        public List<USP_SEL_PODDrsByCNoteNo_Result> selPODDrsByCNoteNo(string CNoteNO)
        {
            return _db.USP_SEL_PODDrsByCNoteNo(CNoteNO).ToList();
        }

        public List<USP_SEL_POD_Download_Result> selPODDownload(int ClientId, string FromDate, string ToDate)
        {
            return _db.USP_SEL_POD_Download(ClientId, FromDate, ToDate).ToList();
        }

        public int InsertPODDownloadRequest(string PODDownloadFile, int TotalRec,int UserId)
        {
            // Filled by the procedure with the new request's id, which callers later pass as DRId.
            ObjectParameter outRetVal = new ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_PODDownloadRequest(PODDownloadFile,TotalRec, UserId,outRetVal);
            // The id is read back after the call and parsed from its text form, the same way the
            // run master id is read.
            return Int32.Parse(outRetVal.Value.ToString());
        }
        public void UpdateCurRecPODDownloadRequest(int DRId, int CurrRec, int UserId)
        {
            // The third argument is a fixed 1, not a caller-supplied value.
            _db.USP_UPD_PODDownloadCurRec(DRId, CurrRec, 1, UserId);
        }
        public List<USP_SEL_POD_DownloadRequest_Result> selPODDownloadRequest(int DRId)
        {
            return _db.USP_SEL_POD_DownloadRequest(DRId).ToList();
        }
    }
}
