/*
 * Serves courier bookings through stored procedures on an entity context created with each
 * instance. It saves a booking master, its per-piece detail rows and its volumetric-weight rows.
 * It reads bookings back by id, C-note number, GUID, reference number, confirmation state or
 * pending outward state. It also fetches the max C-note and sheet-number rows for a branch, the
 * receipt data for one booking and a POD status report. Most readers forward their arguments to
 * one procedure and return its rows as a list, while the save, delete and update methods change
 * data instead.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class Booking_BAL
    {
        
    
        /// <summary>
        /// Context created with the object and reused by every call made on it.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Saves a booking master with its charges, tax split, e-way bill, item and manifest fields
        /// in one procedure call. The trailing optional parameters default to 0 or an empty string,
        /// so callers that omit area, pincode, manifest, msgId or consignee send those defaults to
        /// the procedure.
        /// </summary>
        public bool InsertUpdateBooking(int bID, string btID, DateTime bookingdate, int pID, string prefix,
            string fullCNoteNo, string cNoteNo, int clientId, int branchId, string bmId, string typeId, string payModeId, string billReceive, string pouchNo, string consinorName,
            string consignorAdd, string consignorMobile, string gstNo,
            string consigneeName, string consigneeAdd, string consigneeMobile, int destination, int weightKgs, int weightGms,
            int noOfPcs, bool isApplyGST, string declareValue, decimal riskCoverChrg, string contents,
            decimal bookingtAmt, decimal fuelSurChrg, decimal gstAmt, decimal netAmt, string remarks, int userID, int stateId,
            string sheetNo, int chWeightKgs, int chWeightGms, string bookingType, string refNo, decimal gstPer, int sheetBookingBranchId
            , decimal toPayAmt, string eWayBillNo, string eWayBillDate, bool isGSTPaidByConsignor, string deliveryType,
            string itemName, string itemCategory, int itemQty, decimal itemWT, string itemRatePer, decimal itemRate,
            string rateCalPer, decimal rate, decimal docketCharges, decimal ODACharges, decimal FOVPer,
            decimal FOVCharges, decimal deliveryCharges, decimal pickupCharges, decimal otherCharges, decimal fuelPer,
            decimal cgstPer, decimal cgst, decimal sgstPer, decimal sgst, decimal igstPer, decimal igst,int areaId=0,string pincode="", string ManifetNo="", string ManifestDate="",int msgId=0, int ConsigneeId=0)
        {
            try
            { 
                
                // The procedure takes areaId and pincode right after toPayAmt, and the manifest,
                // msgId and consignee values last, which differs from this method's parameter
                // order.
                int result = _db.USP_INS_UPD_BookingMaster(bID, btID, bookingdate, pID, prefix, fullCNoteNo,
                   cNoteNo, clientId, branchId, bmId, typeId, payModeId, billReceive, pouchNo, consinorName,
                   consignorAdd, consignorMobile, gstNo,
                   consigneeName, consigneeAdd, consigneeMobile, destination, weightKgs, weightGms,
                   noOfPcs, isApplyGST, declareValue, riskCoverChrg, contents,
                   bookingtAmt, fuelSurChrg, gstAmt, netAmt, remarks, userID, stateId,
                   sheetNo, chWeightKgs, chWeightGms, bookingType, refNo, gstPer, sheetBookingBranchId
                   , toPayAmt, areaId, pincode, eWayBillNo, eWayBillDate, isGSTPaidByConsignor, deliveryType, itemName,
                    itemCategory, itemQty, itemWT, itemRatePer, itemRate, rateCalPer, rate, docketCharges, ODACharges,
                    FOVPer, FOVCharges, deliveryCharges, pickupCharges, otherCharges, fuelPer, cgstPer, cgst,
                    sgstPer, sgst,igstPer,igst,ManifetNo,ManifestDate,msgId,ConsigneeId);

                if (bID == -1 || bID == 0)
                {
                    if (consignorMobile.Length >= 10 && destination > 0)
                    {
                       
                        BranchMaster_BAL _obj = new BranchMaster_BAL();
                        var branchDetail = _obj.GET_Branch((sheetBookingBranchId == 0 ? branchId : sheetBookingBranchId), 0, 0, 0, 0,0);
                        string branchName = "";
                        if (branchDetail.Count > 0)
                        {
                            branchName = branchDetail[0].BranchName.ToString();
                        }

                        CityMaster_BAL cityBAL = new CityMaster_BAL();

                        var destinationCity = cityBAL.findCity(destination, true);

                        var destCityName = "";
                        if (destinationCity.Count > 0)
                        {
                            destCityName = destinationCity[0].CityName.ToLower();
                        }
                    }
                }

                // A positive result from the procedure gives false, and zero or less gives true,
                // the same convention as InsertUpdateArea.
                if (result > 0)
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
        /// Filters by booking, branch, product, date range, client, type and user. The optional
        /// C-note, booking type and destination default to an empty string and 0 and are passed
        /// unchanged. Dates are passed as strings and are not parsed here.
        /// </summary>
        public List<USP_GET_BookingMaster_Result> GET_BookingMaster(int bookingId, int branchId, int productId, string fromDate, string toDate, int clientId, string typeId, int userId, string cNoteNo = "", string bookingType = "", int destinationId = 0)
        {
            try
            {
                return _db.USP_GET_BookingMaster(bookingId, branchId,productId, fromDate, toDate, clientId, typeId, userId, cNoteNo, bookingType, destinationId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteBooking(int bookingId)
        {
            try
            {
                _db.USP_DEL_BookingMaster(bookingId);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// isSheet is a string, not a bool, and goes to the procedure as given together with the
        /// booking and user ids.
        /// </summary>
        public List<USP_GET_BookingMasterIsConfirm_Result> GET_BookingMasterIsConfirm(int bookingId, string isSheet, int userId)
        {
            try
            {
                 return _db.USP_GET_BookingMasterIsConfirm(bookingId, isSheet, userId).ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateBookingIsConfirm(int bookingId, bool isConfirm)
        {
            try
            {
                // Sets or clears the confirm flag of one booking; the value the procedure returns
                // is not read.
                _db.USP_UPD_BookingIsConfirm(bookingId, isConfirm);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_BookingByCNote_Result> getBookingByCNoteNo(string fullCNoteNo)
        {
            return _db.USP_GET_BookingByCNote(fullCNoteNo).ToList();
        }

        public List<USP_SEL_MAX_CNote_Result> getMaxCNote(int branchId, string product)
        {
            // Rows come straight from the procedure for the given branch id and product string;
            // nothing is computed here.
            return _db.USP_SEL_MAX_CNote(branchId, product).ToList();
        }

        public List<USP_SEL_MAX_SheetNo_Result> getMaxSheetNo(int branchId)
        {
            return _db.USP_SEL_MAX_SheetNo(branchId).ToList();
        }

        public void saveBookingDetails(long bdid, int bookingId, string pCNoteNo, int wtkg, int wtgrm, string guid, decimal chWt, string ItemName, string ItemCategory, int ItemQty, decimal ItemWT, string ItemRatePer, decimal ItemRate, decimal BookingAmount)
        {
            // Arguments go to the procedure in exactly this order, so the stored rows can later be
            // read by bdid and bookingId, or by guid, through the selectors below.
            _db.USP_INS_UPD_BookingDetails(bdid, bookingId, pCNoteNo, wtkg, wtgrm, guid, chWt, ItemName, ItemCategory, ItemQty, ItemWT, ItemRatePer, ItemRate, BookingAmount);
        }

        public void deleteBookingDetails(long bdid)
        {
            _db.USP_DEL_BookingDetails(bdid);
        }

        public List<USP_SEL_Booking_Details_Result> selBookingDetails(long bdid, int bookingId)
        {
            return _db.USP_SEL_Booking_Details(bdid, bookingId).ToList();
        }

        public List<USP_SEL_Booking_Details_ByGUID_Result> selBookingDetailsByGUID(string guid)
        {
            // Reads detail rows by the guid string that saveBookingDetails stores with them.
            return _db.USP_SEL_Booking_Details_ByGUID(guid).ToList();
        }

        public List<USP_SEL_BookingDetailsByCNote_Result> selBookingDetailsByCNote(string cNote)
        {
            return _db.USP_SEL_BookingDetailsByCNote(cNote).ToList();
        }

        public List<USP_SEL_BookingMasterByRefNo_Result> selBookingMasterByRefNo(string refNo)
        {
            return _db.USP_SEL_BookingMasterByRefNo(refNo).ToList();
        }

        public List<USP_RPT_BookingReceipt_Result> selBookingReceipt(int bookingId)
        {
            return _db.USP_RPT_BookingReceipt(bookingId).ToList();
        }

        public List<USP_GET_BookingByCNote_ForEdit_Result> selBookingForEdit(string fullCNoteNo, int branchId)
        {
            // Looks up by full C-note and branch id together, unlike getBookingByCNoteNo, which
            // takes the C-note alone.
            return _db.USP_GET_BookingByCNote_ForEdit(fullCNoteNo, branchId).ToList();
        }

        public List<USP_SEL_PndBookingOutward_Result> selPendingBookingOutward(string cNoteNo, int branchId = 0)
        {
            // branchId defaults to 0 when omitted and is passed on as 0.
            return _db.USP_SEL_PndBookingOutward(cNoteNo, branchId).ToList();
        }

        public void updateBookingDate(int bookingId, DateTime bookingDate)
        {
            // bookingDate is passed before bookingId, the reverse of this method's parameter
            // order.
            _db.USP_UPD_BookingDate(bookingDate, bookingId);
        }

        public void SaveBookingVolWtDetail(int bookingId, int srNo, int height, int width, int lenght, int divFactor, decimal volWTKgs, int userId)
        {
            // Length, width and height go to the procedure in that order, the reverse of how this
            // method lists height, width and length. volWTKgs arrives already computed and is
            // stored as given, with divFactor alongside it.
            _db.USP_INS_UPD_BookingVolWtDetails(bookingId, srNo, lenght, width, height, divFactor, volWTKgs, userId);
        }

        public List<USP_SEL_BookingVolWtDetails_Result> selBookingVolWtDetails(int bookingId)
        {
            return _db.USP_SEL_BookingVolWtDetails(bookingId).ToList();
        }


        public List<USP_RPT_PODStatus_Result> selPODSatusReport(string fromDate, string toDate, int branchId, int clientId, int destination, string hardCopy)
        {
            // hardCopy is passed ahead of destination, unlike this method's parameter order, and
            // both dates stay strings.
            return _db.USP_RPT_PODStatus(fromDate, toDate, branchId, clientId, hardCopy, destination).ToList();
        }


    }

}
