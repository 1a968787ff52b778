/*
 * Forwards local-outward, OGM-outward, CNote piece, CNote allotment, scan and paper-status
 * operations to stored procedures on one mCourierEntities context per instance. Master
 * insert/update methods hand the procedure an output parameter and return the id parsed from it.
 * Local-outward detail saves report a bool derived from the procedure's result. Read methods
 * materialize rows with ToList, so each procedure runs before the method returns. Only
 * saveCNoteScanDetails adds logic of its own: it checks an outgoing booking's destination against
 * the route cities before recording the scan, then folds that check into its return code.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    /// <summary>
    /// Each method is a thin pass-through to one stored procedure. The try/catch blocks rethrow, so
    /// database errors still reach the caller.
    /// </summary>
    public class Outward_BAL
    {
        /// <summary>
        /// Created with the instance and used by every method on it, so calls made through one
        /// Outward_BAL share this context.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        #region Local Outward
        /// <summary>
        /// Sends the master fields to USP_INS_UPD_LocalOutwardMaster and returns the id the
        /// procedure writes to its ReturnId output.
        /// </summary>
        public long InsertUpdateLocalOutwardMaster(int lomId, int branchID, String outType, String manifestNo, int forwardTo, String deliveryBoyName, DateTime outwarddate, int TotalWeightKgs, int totalWeightGms, int totalNoOfPcs, String remarks, bool isPrint, int userID, int stateId, decimal TotalToPayAmount)
        {
            try
            {
                // The name "ReturnId" must match the procedure's output parameter. Its Value is
                // filled only after the procedure call, which is why it is read after that call.
                var idOut = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));

                _db.USP_INS_UPD_LocalOutwardMaster(lomId, branchID, outType, manifestNo, forwardTo, deliveryBoyName, outwarddate, TotalWeightKgs, totalWeightGms, totalNoOfPcs, remarks, isPrint, userID, stateId, TotalToPayAmount, idOut);

                // Value arrives boxed, so it is converted through ToString and long.Parse; if the
                // output holds no number, parsing throws instead of returning a default.
                return long.Parse(idOut.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the procedure's integer result inversely: a positive result returns false, and zero
        /// or a negative result returns true. For example, a result of 1 gives false and 0 gives
        /// true, so callers must read the bool this way round.
        /// </summary>
        public bool InsertUpdateLocalOutwardDetails(int lodId, int lomId, int pId, String prefix, String fullCNoteNo, String awbNo, String masterCNoteNo, int weightKgs, int weightGms, int noOfPcs, String remarks, bool isReceived, int userID, decimal ToPayAmount, bool IsFullOutward)
        {
            try
            {
                if (_db.USP_INS_UPD_LocalOutwardDetails(lodId, lomId, pId, prefix, fullCNoteNo, awbNo, masterCNoteNo, weightKgs, weightGms, noOfPcs, remarks, isReceived, userID, userID, ToPayAmount, IsFullOutward) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ToList executes the procedure here; no matching rows gives an empty list, not null.
        /// </summary>
        public List<USP_GET_LocalOutwardMaster_Result> GET_LocalOutward(int LOMId, int userId, bool isConfirm)
        {
            try
            {
                return _db.USP_GET_LocalOutwardMaster(LOMId, userId, isConfirm).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletion is decided entirely by USP_DEL_LocalOutward; nothing is returned to show
        /// whether a row existed.
        /// </summary>
        public void DeleteLocalOutward(int lomId)
        {
            try
            {
                _db.USP_DEL_LocalOutward(lomId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region OGM Outward

        //-------Save OGM outward

        public long InsertUpdateOGMOutwardMaster(int OGMMId, string outTypeId, string ogmNo, DateTime outwardDate, string outModeId, int forwardedId, string otc, bool isPrime, string remarks, int userID, int stateId, decimal totalWt, int totalPcs, string doxType, string vehicleNo, int driverId, string driverName, string driverMobileNo)
        {
            try
            {
                // Same output-parameter pattern as the local master; the parsed value is the
                // method's result.
                var idOut = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));

                _db.USP_INS_UPD_OGMOutwardMaster(OGMMId, outTypeId, ogmNo, outwardDate, outModeId, forwardedId, otc, isPrime, remarks, userID, stateId, totalWt, totalPcs, doxType, vehicleNo, driverId, driverName, driverMobileNo, idOut);
                return long.Parse(idOut.Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public long InsertUpdateOGMOutwardDetails(int OGMDId, int OGMMId, int pId, string prefix, string fullCNoteNo, string bagNo, string bagType, string cNoteNo, int weightKgs, int weightGms, int noOfPcs, string remarks, bool isReceived, bool isFullOutward, int userID, int destination, string paper)
        {
            try
            {
                // userID is passed twice to the procedure, filling two of its arguments.
                var idOut = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_OGMOutwardDetails(OGMDId, OGMMId, pId, prefix, fullCNoteNo, bagNo, bagType, cNoteNo, weightKgs, weightGms, noOfPcs, remarks, isReceived, isFullOutward, userID, userID, destination, paper, idOut);
                return long.Parse(idOut.Value.ToString());
             }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Additional methods

        /// <summary>
        /// Date filters stay strings; any parsing or format rule belongs to the procedure.
        /// </summary>
        public List<USP_GET_OGMOutwardMaster_Result> GET_OGMOutward(int OGMOutwardMId, int userId, bool isConfirm, string fromDate, string toDate, int branchId, string ogmNo)
        {
            try
            {
                return _db.USP_GET_OGMOutwardMaster(OGMOutwardMId, userId, isConfirm, fromDate, toDate, branchId, ogmNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteOGMOutward(int ogmOutwatdId)
        {
            try
            {
                _db.USP_DEL_OGMOutward(ogmOutwatdId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sets the confirm flag of a local outward master; GET_LocalOutward takes isConfirm as a
        /// filter.
        /// </summary>
        public void UpdateLocalOutwardIsConfirm(int lomId, bool isConfirm)
        {
            try
            {
                _db.USP_UPD_LocalOutwardIsConfirm(lomId, isConfirm);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateOGMOutwardIsConfirm(int ogmId, bool isConfirm)
        {
            try
            {
                _db.USP_UPD_OGMOutwardIsConfirm(ogmId, isConfirm);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region OGM Outward Version 1.2

        /// <summary>
        /// No try/catch here or in most methods below; exceptions propagate unchanged.
        /// </summary>
        public List<USP_SEL_Max_OGMNo_Result> selMaxOGMCode(string prfix, int branchId)
        {
            return _db.USP_SEL_Max_OGMNo(prfix, branchId).ToList();
        }

        public List<USP_GET_OGMInwardforOGMOutward_Result> GET_OGMInwardforOGMOutward(string ogmNo)
        {
            try
            {
                return _db.USP_GET_OGMInwardforOGMOutward(ogmNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// odid is a long here, while the delete-master methods take int ids.
        /// </summary>
        public List<USP_GET_OGMOutwardDetail_Result> getOGMOutwardDetail(long odid)
        {
            return _db.USP_GET_OGMOutwardDetail(odid).ToList();
        }

        public void deleteOGMOutwardDetail(long odid)
        {
            _db.USP_DEL_OGMOutwardDetail(odid);
        }

        #region CNote Pcs

        /// <summary>
        /// Saves one piece row under an outward detail. Passing the same GUID string to
        /// selOGMOutwardPcsDetailsByGUID queries by that value.
        /// </summary>
        public void saveOGMOutwardPcsDetails(long ogmopdid, long ogmoutwardDID, string pcNote, int wtKg, int wtGrm, decimal chWt, string GUID)
        {
            _db.USP_INS_UPD_OGMOutwardPcsDetails(ogmopdid, ogmoutwardDID, pcNote, wtKg, wtGrm, chWt, GUID);
        }

        public List<USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result> selOGMOutwardPcsDetailsByGUID(string guid)
        {
            return _db.USP_SEL_OGM_OutwardPcsDetails_ByGUID(guid).ToList();
        }

        public List<USP_SEL_OGM_OutwardPcsDetails_Result> selOGMOutwardPcsDetails(long ogmopdid, long ogmoutwardDID)
        {
            return _db.USP_SEL_OGM_OutwardPcsDetails(ogmopdid, ogmoutwardDID).ToList();
        }

        public void deleteOGMOutwardPcsDetails(long ogmopdid)
        {
            _db.USP_DEL_OGMOutwardPcsDetails(ogmopdid);
        }

        /// <summary>
        /// Takes a booking id rather than an outward id.
        /// </summary>
        public List<USP_SEL_PND_OGMOutwardPcs_Result> selPendingOGMOutwardPcs(int bookingID)
        {
            return _db.USP_SEL_PND_OGMOutwardPcs(bookingID).ToList();
        }

        #endregion

        /// <summary>
        /// Unlike GET_OGMOutward, isConfirm is an int here, so the procedure receives a number
        /// rather than a bool.
        /// </summary>
        public List<USP_SEL_OGMOutwardMaster_Result> selOGMOutward(int outwardMID, int userId, int isConfirm, string fromDate, string toDate, int branchId, string ogmNo)
        {
            return _db.USP_SEL_OGMOutwardMaster(outwardMID, userId, isConfirm, fromDate, toDate, branchId, ogmNo).ToList();
        }

        /// <summary>
        /// Returns the procedure's rows for a full CNote number; an empty list means it returned
        /// none.
        /// </summary>
        public List<USP_CHK_OGMOutwardDetails_Result> checkOGMOutwardDetails(string fullCNoteNo)
        {
            return _db.USP_CHK_OGMOutwardDetails(fullCNoteNo).ToList();
        }

        public List<USP_RPT_OGMOutwardPrint_Result> printOGMOutwardReceipt(int ogmOutwardMid)
        {
            return _db.USP_RPT_OGMOutwardPrint(ogmOutwardMid).ToList();
        }

        public List<USP_SEL_OGMOUtwardByOGMNo_Result> selOGMOutwardDetailsByOGMNo(string ogmNO)
        {
            return _db.USP_SEL_OGMOUtwardByOGMNo(ogmNO).ToList();
        }
        /// <summary>
        /// Filters by bag number together with an origin id, so the same bag number can give
        /// different rows per origin.
        /// </summary>
        public List<USP_SEL_OGMOUtwardByBagNo_Result> selOGMOutwardDetailsByBagMNo(string bagNo, int orgiginId)
        {
            return _db.USP_SEL_OGMOUtwardByBagNo(bagNo, orgiginId).ToList();
        }

        #endregion
        #endregion

        //---- Save Local Outward 

        public List<USP_SEL_MAX_LocalOutwardNo_Result> selMaxLocalOutwardNo(String prefix)
        {
            return _db.USP_SEL_MAX_LocalOutwardNo(prefix).ToList();
        }
        public List<USP_SEL_LocalOutwardMaster_Result> selLocalOutwardMaster(int branchID, String fromDate, String toDate)
        {
            return _db.USP_SEL_LocalOutwardMaster(branchID, fromDate, toDate).ToList();
        }

        public void delLocalOutwardDetails(int lodid)
        {
            _db.USP_DEL_LocalOutwardDetail(lodid);
        }

        public List<USP_RPT_LocalOutwardPrint_Result> printLocalOutwardManifest(int lomid)
        {
            return _db.USP_RPT_LocalOutwardPrint(lomid).ToList();
        }

        #region Added for checking Duplicate CNote No

        /// <summary>
        /// OGMODID is passed alongside the CNote, letting the procedure compare against a specific
        /// detail row.
        /// </summary>
        public List<USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result> checkingDuplicateCNote(string cnote, int OGMODID)
        {
            return _db.USP_SEL_CHK_OGMOutwardDetailsByCNoteNo(cnote, OGMODID).ToList();
        }

        #endregion

        

        #region Local Outward (Version 1.2)

        public List<USP_SEL_LocalOutwardByCNoteNO_Result> selLocalOutwardByCNote(int branchId, string cNoteNo)
        {
            return _db.USP_SEL_LocalOutwardByCNoteNO(branchId, cNoteNo).ToList();
        }

        #endregion

        #region OGM Outward Version 1.3
        public List<USP_SEL_MAX_OGMOutward_BagNo_Result> selMaxOGMOutwardBagNo(int brachId)
        {
            return _db.USP_SEL_MAX_OGMOutward_BagNo(brachId).ToList();
        }
        #endregion

        #region Controll Cnote No Sequence

        /// <summary>
        /// No parameters; the result depends only on the procedure.
        /// </summary>
        public List<USP_SEL_OGMOutward_CNoteAlloment_Result> selPendingCNoteAllIds()
        {
            return _db.USP_SEL_OGMOutward_CNoteAlloment().ToList();
        }

        public List<USP_SEL_CNoteAllotmentIds_Result> getCNoteAlloteIds(string cnoteNo)
        {
            return _db.USP_SEL_CNoteAllotmentIds(cnoteNo).ToList();
        }

        /// <summary>
        /// Writes one allotment row keyed by CNote, product, prefix and branch, franchise and
        /// client ids.
        /// </summary>
        public void saveCNoteAllotmentIds(string cNoteNo, string fullCNoteNo, int productId, string prefix, int alBranchId, int alFrId, int alClientId)
        {
            _db.USP_INS_UPD_CNoteAllotmentId(cNoteNo, fullCNoteNo, productId, prefix, alBranchId, alFrId, alClientId);
        }

        #endregion
        #region CNote Scan
        /// <summary>
        /// Records a scan and returns the procedure's RetVal, with two overrides: -1 from the
        /// procedure is returned as is, and otherwise a failed route check returns -2. For example,
        /// RetVal 57 with a wrong destination gives -2; with a matching destination it gives 57.
        /// The procedure is called in both cases. mCNote must not be null, because its Length is
        /// read first.
        /// </summary>
        public long saveCNoteScanDetails(int branchId, string scanType, string InOutType, string modeType, string vehicleNO, string trainName, int outwardTo, string cNoteSrNO, string mCNote, int UserID)
        {
            string wrongCity = "";
            // The route check runs only for outgoing scans that carry a CNote; inward or
            // empty-CNote scans always pass an empty wrongCity.
            if (mCNote.Length > 0 && InOutType == "OUT")
            {
                Booking_BAL bookingBal = new Booking_BAL();
                var bookings = bookingBal.getBookingByCNoteNo(mCNote);
                // Only the first booking returned is checked; with no booking the check is skipped
                // and the scan counts as on-route.
                if (bookings.Count > 0)
                {
                    LoadForwardRoute_BAL routeBal = new LoadForwardRoute_BAL();
                    // Cities loaded for the scanning branch and the outwardTo target. If this list
                    // is empty, no destination can match, so the scan is marked wrong.
                    var cities = routeBal.selLoadForwardCity(branchId, outwardTo);
                    bool isRouteCity = false;
                    foreach (var city in cities)
                    {
                        if (city.DestinationId == bookings[0].Destination)
                        {
                            isRouteCity = true;
                            break;
                        }
                    }
                    if (!isRouteCity)
                    {
                        // This text is what the procedure receives and what later sets the -2
                        // result.
                        wrongCity = "Wrong City";
                    }
                }
            }

            var idOut = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(long));
            // wrongCity fills the argument slot after vehicleNO, and trainName is not among the
            // arguments sent.
            _db.USP_INS_CNoteScanDetails(branchId, scanType, InOutType, modeType, vehicleNO, wrongCity, outwardTo, cNoteSrNO, mCNote, UserID, idOut);

            long retVal = long.Parse(idOut.Value.ToString());
            // A -1 from the procedure takes priority over the route result.
            if (retVal == -1)
            {
                return retVal;
            }
            if (wrongCity.Length > 0)
            {
                return -2;
            }
            return retVal;
        }

        #endregion
        #region Paper Status

        /// <summary>
        /// Writes the paper value for one outward detail row; InsertUpdateOGMOutwardDetails sets it
        /// at save time.
        /// </summary>
        public void updatePaperStatus(int ogmOutwardDId, string paper)
        {
            _db.USP_UPD_OGMOutwardDetail_Paper(ogmOutwardDId, paper);
        }
        #endregion
        #region Pending OGM Outward
        /// <summary>
        /// CityIds is one string; splitting it into ids is left to the procedure.
        /// </summary>
        public List<USP_SEL_Pnd_OGMOutward_Result> SelPendingOGMOutward(int branchId, string pndDate, string CityIds)
        {
            return _db.USP_SEL_Pnd_OGMOutward(branchId, pndDate, CityIds).ToList();
        }
        #endregion
    }
}
