/*
 * Drives delivery runsheets through stored procedures on a per-instance entity context. It covers
 * a master record per run with detail rows keyed by odId, OTP and confirmation updates, DRS
 * printing and numbering, runsheet page files, DRS confirmation at the branch and
 * proof-of-delivery files. Master and detail saves return the new id through an output parameter.
 * When a runsheet line is updated to delivered, updateRunhseet also looks up the booking, branch
 * and city and sends a final delivery SMS.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class OutForDelivery_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        #region Out For Delivery & Out for Delivery Details
        public Int64 InsertUpdateOutForDeliveryMaster(int odId,int branchId,DateTime odDate,int dbId, int areaId,string drsNo,string printDrsNo,string remarks,int driverId,string vehicleNo,int userID)
        {
            try
            {
                // The output is parsed with Int64.Parse. If the procedure leaves it unset, the
                // parse throws here even though the save has run.
                var ReturnId = new ObjectParameter("ReturnId", typeof(Int64));
                _db.USP_INS_UPD_OutForDeliveryMaster(odId, branchId, odDate, dbId,areaId, drsNo,printDrsNo,remarks, driverId, vehicleNo, userID,ReturnId);
                return Int64.Parse(ReturnId.Value.ToString());
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Weight arrives as whole kilograms and grams in two ints, and prefix, cNoteNo,
        /// fullCNoteNo and masterCNoteNo are all sent. The detail id comes back through the RetVal
        /// output.
        /// </summary>
        public Int64 InsertUpdateOutForDeliveryDetails(int oddId, int odId, int originId,int pId,string prefix,string cNoteNo,string fullCNoteNo,string masterCNoteNo, int weightKgs,int weightGms,int noOfPcs,string recName,string otpMobileNo,string remarks,decimal toPayAmt,decimal deliveryAmt, int userID)
        {
            try
            {
                var ReturnId = new ObjectParameter("RetVal", typeof(Int64));
                _db.USP_INS_UPD_OutForDeliveryDetails(oddId, odId, originId,pId,prefix,cNoteNo,fullCNoteNo,masterCNoteNo, weightKgs, weightGms,noOfPcs,recName,otpMobileNo,remarks, toPayAmt,deliveryAmt, userID,ReturnId);
                return Int64.Parse(ReturnId.Value.ToString());
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores the otp together with the SMS status and the raw API response against one detail
        /// row, identified by oddid.
        /// </summary>
        public void UpdateOTPResponse(Int64 oddid, string otp, int smsStatus, string smsAPIResponse)
        {
            _db.USP_UPD_OutforDeliveryOTP(oddid, otp, smsStatus, smsAPIResponse);
        }

        /// <summary>
        /// isConfirm is a string here and goes to the procedure as given, alongside the ids.
        /// </summary>
        public List<USP_GET_OutForDeliveryMaster_Result> GET_OutForDelivery(int odId,int branchId,int userId,string isConfirm)
        {
            try
            {
                return _db.USP_GET_OutForDeliveryMaster(odId,branchId,userId,isConfirm).ToList();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameters are reordered for the procedure: areaID and dbID move ahead of isDRSUpdate,
        /// and drsNo ahead of userId.
        /// </summary>
        public List<USP_SEL_OutForDelivery_Result> SEL_OutforDelivry(int branchID, string fromDate, string toDate, string isDRSUpdate, int userId, string drsNo, int areaID, int dbID)
        {
            return _db.USP_SEL_OutForDelivery(branchID, fromDate, toDate, areaID, dbID, isDRSUpdate, drsNo, userId).ToList();
        }

        /// <summary>
        /// Uses the same reordering as SEL_OutforDelivry, but calls the details procedure.
        /// </summary>
        public List<USP_SEL_OutForDeliveryDetails_Result> SEL_OutforDelivryDetails(int branchID, string fromDate, string toDate, string isDRSUpdate, int userId, string drsNo, int areaID, int dbID)
        {
            return _db.USP_SEL_OutForDeliveryDetails(branchID, fromDate, toDate, areaID, dbID, isDRSUpdate, drsNo, userId).ToList();
        }
        public void DeleteOutForDelivery(int odId)
        {
            try
            {
                _db.USP_DEL_OutForDelivery(odId);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets the confirmation flag on one master to the given value, so the same call can both
        /// set and clear it.
        /// </summary>
        public void UpdateOutForDeliveryIsConfirm(int odId,bool isConfirm)
        {
            try
            {
                _db.USP_UPD_OutForDeliveryIsConfirm(odId,isConfirm);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_SEL_MAX_OutForDeliveryNo_Result> selMaxOutForDelivery(string prefix)
        {
            return _db.USP_SEL_MAX_OutForDeliveryNo(prefix).ToList();
        }
        public void delOutForDeliveryDetails(int oddid)
        {
            _db.USP_DEL_OutForDeliveryDetails(oddid);
        }
        public List<USP_SEL_CNoteForOutForDelivery_Result> selCNoteForOutForDelivery(string cNoteNo)
        {
            return _db.USP_SEL_CNoteForOutForDelivery(cNoteNo).ToList();
        }
        #endregion

        #region Print DRS
        public List<USP_RPT_DRSPrint_Result> selDRSPrint(int ODID)
        {
            return _db.USP_RPT_DRSPrint(ODID).ToList();
        }
        #endregion

        #region Runsheet Files

        public List<USP_SEL_RunsheetFiles_Result> selRunsheetFiles(int odid)
        {
            return _db.USP_SEL_RunsheetFiles(odid).ToList();
        }

        public void updateRunhseet(int oddid, string delStatus, string actReceiverName,string recContactNo, int userID,bool isLastRec,string fullCNoteNO,decimal recAmount, bool uploadPOD,string mode)
        {
            // The runsheet update always runs first, with recAmount, mode and uploadPOD moved
            // ahead of userID and isLastRec to fit the procedure. Nothing later in this method
            // undoes it.
            _db.USP_UPD_RunSheet(oddid, delStatus, actReceiverName, recContactNo, recAmount, mode,uploadPOD, userID,isLastRec);
            // The SMS path needs delStatus equal to "delivered" in any case, a non-empty
            // fullCNoteNO and a positive oddid. A null delStatus or fullCNoteNO throws here, after
            // the update has run.
            if (delStatus.ToLower() == "delivered" && fullCNoteNO.Length > 0 && oddid > 0)
            {
                List<USP_GET_BookingByCNote_Result> bookingDetails = _db.USP_GET_BookingByCNote(fullCNoteNO).ToList();
                // Only the first booking row is used; when there are no rows, the method ends
                // without sending anything.
                if (bookingDetails.Count > 0)
                {

                    BranchMaster_BAL bm = new BranchMaster_BAL();
                    // SBBranchId.Value throws if the booking has no branch id. The branch name
                    // stays empty when no branch row comes back.
                    List<USP_GET_BranchMaster_Result> lstBranch = bm.GET_Branch(bookingDetails[0].SBBranchId.Value,0, 0, 0, 0, 0);
                    String strSBBranch = "";
                    if (lstBranch.Count > 0)
                    {
                        strSBBranch = lstBranch[0].BranchName.ToString();
                    }

                    String strDestination = "";
                    CityMaster_BAL cm = new CityMaster_BAL();
                    // Destination.Value must also be set. The first city name is lowercased, so
                    // "MUMBAI" becomes "mumbai".
                    List<FindCityMa_sp_Result> lstCity =   cm.findCity(bookingDetails[0].Destination.Value, true);
                    if (lstCity.Count > 0)
                    {
                        strDestination = lstCity[0].CityName.ToLower();
                    }

                    // Any exception from the SMS call is swallowed, so a send failure leaves the
                    // runsheet update in place and the method returns normally.
                    try
                    {
                        // The date is today formatted "dd/MMM", so 5 March gives "05/Mar" under an
                        // English culture. A null consignor mobile throws inside this try and is
                        // swallowed too.
                        smsCls.finalDeliverySMS(fullCNoteNO, strDestination, "", strSBBranch, actReceiverName, DateTime.Now.ToString("dd/MMM"), bookingDetails[0].ConsignorMobile.ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Saves one fileName against odid and pageNo; rnfid selects the file record the procedure
        /// writes.
        /// </summary>
        public void saveRunsheetFiles(Int64 rnfid,int odid,int pageNo,string fileName,int userID)
        {
            _db.USP_INS_UPD_RunSheetFile(rnfid, odid, pageNo, fileName, userID);
        }

        public void delRunsheetFile(Int64 rnfid)
        {
            _db.USP_DEL_RunsheetFile(rnfid);
        }

        #endregion

        #region Confirmation of DRS at Branch
        public List<USP_SEL_OutforDeliveryByCNoteNo_Result> selOutForDeliveryByCNoteNO(string cNoteNO)
        {
            return _db.USP_SEL_OutforDeliveryByCNoteNo(cNoteNO).ToList();
        }

        public List<USP_Get_OutforDeliveryDetailByCNoteNo_Result> Get_OutforDeliveryDetailByCNoteNo(string cNoteNO)
        {
            return _db.USP_Get_OutforDeliveryDetailByCNoteNo(cNoteNO).ToList();
        }

        /// <summary>
        /// Writes isDRSUpdate to one master as given, so the same call can both set and clear the
        /// flag.
        /// </summary>
        public void updateDRSStatus(int odid, bool isDRSUpdate)
        {
            _db.USP_UPD_OutForDeliveryIsDRSUpdate(odid, isDRSUpdate);
        }
        #endregion


        #region POD Files
        /// <summary>
        /// PODID, ODDId and cNoteNo all go to the procedure, which decides how they filter the
        /// rows.
        /// </summary>
        public List<USP_SEL_PODFiles_Result> selPODFiles(Int64 PODID, int ODDId, string cNoteNo)
        {
            return _db.USP_SEL_PODFiles(PODID,ODDId, cNoteNo).ToList();
        }
        /// <summary>
        /// HardCopy and UploadBy default to empty strings, so callers that omit them send "" rather
        /// than null.
        /// </summary>
        public void savePODFile(Int64 PODID, int ODDId, string cNoteNo, string PODFileName, int userID,string HardCopy="",string UploadBy="")
        {
            _db.USP_INS_UPD_PODFile(PODID, ODDId, cNoteNo, PODFileName, userID, HardCopy,UploadBy);
        }

        public void delPODFile(Int64 PODID)
        {
            _db.USP_DEL_PODFile(PODID);
        }
        public List<USP_SEL_PODFileByCNote_Result> selPODFileByCNoteNo(string cNoteNO)
        {
            return _db.USP_SEL_PODFileByCNote(cNoteNO).ToList();
        }

        /// <summary>
        /// Changes only the delivery status of one detail row, recording userID with it.
        /// </summary>
        public void updateDelStatusForOutForDelivery(int ODDID, string DelStatus, int userID)
        {
            _db.USP_UPD_DelStatusForOutForDelivery(ODDID, DelStatus, userID);
        }
        /// <summary>
        /// Stores the pod64 string against the POD record identified by PODId.
        /// </summary>
        public void UpdatePODScan64(Int64 PODId, string pod64) {
            _db.USP_UPD_PODScan64(PODId, pod64);
        }
       
        #endregion
    }
}
