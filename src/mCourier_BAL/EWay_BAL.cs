/*
 * Defines Newtonsoft.Json shapes for e-way bill response bodies and a service class that stores
 * them. SaveBookingEWayBill first saves the raw booking link and JSON. It then parses the JSON as
 * eWayRoot and, when status_cd is "1", saves the bill header through an output parameter and uses
 * the returned id to save item and vehicle rows. Parsing and child saves run inside a catch that
 * discards errors, so a failed parse leaves only the booking row. The other methods are one-call
 * wrappers for selecting, reporting and updating e-way bill, API log and consolidated-bill data.
 */
using mCourier_DAL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    #region JSON Classes
    /// <summary>
    /// Top-level response: data holds the bill itself, status_cd is compared to "1" below to decide
    /// whether to save it, and error carries a message and code.
    /// </summary>
    public class eWayRoot
    {
        public eWayData data { get; set; }
        public string status_cd { get; set; }
        public string status_desc { get; set; }
        public eWayError error { get; set; }
        public eWayHeader header { get; set; }
    }
    public class eWayError
    {
        public string message { get; set; }
        public string error_cd { get; set; }
    }
    /// <summary>
    /// Same envelope as eWayRoot but with a data part holding a bill number and new validity fields
    /// as strings.
    /// </summary>
    public class ExtendRootCls
    {
        public ExtendData data { get; set; }
        public string status_cd { get; set; }
        public string status_desc { get; set; }
        public eWayHeader header { get; set; }
        public eWayError error { get; set; }
    }
    public class ExtendData
    {
        public string ewayBillNo { get; set; }
        public string updatedDate { get; set; }
        public string validUpto { get; set; }
    }
    /// <summary>
    /// Envelope whose data part carries a consolidated bill number and date.
    /// </summary>
    public class CEWBRoot
    {
        public CEWBData data { get; set; }
        public string status_cd { get; set; }
        public string status_desc { get; set; }
        public CEWBHeader header { get; set; }
    }

    public class UpdateVehicleRoot
    {
        public UpdateVehicleData data { get; set; }
        public string status_cd { get; set; }
        public string status_desc { get; set; }
        public UpdateVehicleHeader header { get; set; }
    }

    /// <summary>
    /// Header fields echoed in the response; hyphenated JSON names need JsonProperty because C#
    /// identifiers cannot contain hyphens.
    /// </summary>
    public class CEWBHeader
    {
        public string ip_address { get; set; }

        [JsonProperty("content-type")]
        public string contenttype { get; set; }
        public string via { get; set; }

        [JsonProperty("x-amz-cf-id")]
        public string xamzcfid { get; set; }
        public string gstin { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }
    public class CEWBData
    {
        public string cEwbNo { get; set; }
        public string cEwbDate { get; set; }
    }

    public class UpdateVehicleData
    {
        public string vehUpdDate { get; set; }
        public string validUpto { get; set; }
    }
    /// <summary>
    /// Has no properties, so any header content in the JSON is dropped during deserialisation.
    /// </summary>
    public class eWayHeader
    {
    }
    public class UpdateVehicleHeader
    {
    }
    public class eWayData
    {
        /// <summary>
        /// The bill number is a long; a JSON value too large for long makes deserialisation throw.
        /// </summary>
        public long ewbNo { get; set; }
        public string ewayBillDate { get; set; }
        public string genMode { get; set; }
        public string userGstin { get; set; }
        public string supplyType { get; set; }
        public string subSupplyType { get; set; }
        public string docType { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string fromGstin { get; set; }
        public string fromTrdName { get; set; }
        public string fromAddr1 { get; set; }
        public string fromAddr2 { get; set; }
        public string fromPlace { get; set; }
        public int fromPincode { get; set; }
        public int fromStateCode { get; set; }
        public string toGstin { get; set; }
        public string toTrdName { get; set; }
        public string toAddr1 { get; set; }
        public string toAddr2 { get; set; }
        public int toPincode { get; set; }
        public int toStateCode { get; set; }
        public decimal totalValue { get; set; }
        public decimal totInvValue { get; set; }
        public decimal cgstValue { get; set; }
        public decimal sgstValue { get; set; }
        public decimal igstValue { get; set; }
        public decimal cessValue { get; set; }
        public decimal cessNonAdvolValue { get; set; }
        public string transporterId { get; set; }
        public string transporterName { get; set; }
        public string status { get; set; }
        public int actualDist { get; set; }
        public int noValidDays { get; set; }
        /// <summary>
        /// Kept as a string here and parsed into a DateTime only by SaveEWayData.
        /// </summary>
        public string validUpto { get; set; }
        public int extendedTimes { get; set; }
        public string rejectStatus { get; set; }
        public string vehicleType { get; set; }
        public int actFromStateCode { get; set; }
        public int actToStateCode { get; set; }
        public int transactionType { get; set; }
        /// <summary>
        /// Null when the JSON omits the array, which makes the item loop below throw.
        /// </summary>
        public List<eWayItemList> itemList { get; set; }
        public List<eWayVehiclListDetail> VehiclListDetails { get; set; }
    }
    public class eWayItemList
    {
        public int itemNo { get; set; }
        public long productId { get; set; }
        public string productName { get; set; }
        public string productDesc { get; set; }
        public long hsnCode { get; set; }
        public decimal quantity { get; set; }
        public string qtyUnit { get; set; }
        public decimal cgstRate { get; set; }
        public decimal sgstRate { get; set; }
        public decimal igstRate { get; set; }
        public decimal cessRate { get; set; }
        public decimal taxableAmount { get; set; }
    }
    public class eWayVehiclListDetail
    {
        public string updMode { get; set; }
        public string vehicleNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string userGSTINTransin { get; set; }
        public string enteredDate { get; set; }
        public string transMode { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public string groupNo { get; set; }
    }
    #endregion
    /// <summary>
    /// Persistence wrapper whose methods all use one context instance; SaveBookingEWayBill calls
    /// the other save methods in a fixed order.
    /// </summary>
    public class EWay_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public long SaveEWayData(eWayData _dto, int userId, int branchId)
        {
            // Output parameter "RetVal" receives the new header id, read only after the procedure
            // returns.
            System.Data.Entity.Core.Objects.ObjectParameter EWId = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(long));
            // Exact pattern: two-digit day, month, four-digit year, 12-hour clock and an AM/PM
            // designator, matched under the invariant culture.
            string format = "dd/MM/yyyy hh:mm:ss tt";
            DateTime vdate;
            // On a mismatch or null validUpto, TryParseExact returns false and vdate is left at
            // default; the flag decides which value is sent.
            bool validDate = DateTime.TryParseExact(_dto.validUpto, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out vdate);

            // An unparseable validUpto is sent as null instead of failing the save. docDate goes
            // before docNo, and the procedure maps arguments by position.
            _db.USP_INS_UPD_EWayData(_dto.ewbNo, _dto.ewayBillDate, _dto.genMode, _dto.userGstin, _dto.supplyType, _dto.subSupplyType, _dto.docType, _dto.docDate, _dto.docNo, _dto.fromGstin, _dto.fromTrdName, _dto.fromAddr1, _dto.fromAddr2, _dto.fromPlace, _dto.fromPincode, _dto.fromStateCode, _dto.toGstin, _dto.toTrdName, _dto.toAddr1, _dto.toAddr2, _dto.toPincode, _dto.toStateCode, _dto.totalValue, _dto.totInvValue, _dto.cgstValue, _dto.sgstValue, _dto.igstValue, _dto.cessValue, _dto.transporterId, _dto.transporterName, _dto.status, _dto.actualDist, _dto.noValidDays, validDate ? vdate : (DateTime?)null, _dto.extendedTimes, _dto.rejectStatus, _dto.vehicleType, _dto.actFromStateCode, _dto.actToStateCode, _dto.transactionType, 0, _dto.cessNonAdvolValue, userId, branchId, EWId);
            // Throws FormatException if the procedure leaves RetVal as DBNull.
            return long.Parse(EWId.Value.ToString());
        }

        public void SaveItemData(List<eWayItemList> _dto, long EWId, int userId)
        {
            // One procedure call per item with id 0 as the first argument; an empty list saves
            // nothing and a null list throws NullReferenceException.
            foreach (eWayItemList item in _dto)
            {
                _db.USP_INS_UPD_EWayItemData(0, EWId, item.itemNo, item.productId, item.productName, item.productDesc, item.hsnCode, item.quantity, item.qtyUnit, item.cgstRate, item.sgstRate, item.igstRate, item.cessRate, 0, item.taxableAmount, userId);
            }
        }

        public void SaveVehicleData(List<eWayVehiclListDetail> _dto, long EWId, int userId)
        {
            foreach (eWayVehiclListDetail item in _dto)
            {
                // Same pattern as items, one call per vehicle entry; enteredDate and transDocDate
                // are passed as raw strings.
                _db.USP_INS_UPD_EWayVehicleData(0, EWId, item.updMode, item.vehicleNo, item.fromPlace, item.fromState, 0, item.userGSTINTransin, item.enteredDate, item.transMode, item.transDocNo, item.transDocDate, item.groupNo, userId);
            }
        }
        public void SaveBookingEWayBill(int BookingId, string EWayBillNo, string EWayBillDate, DateTime ExpiryDate, string CosignorName, string ConsignorGSTIN, string TransporterName, string TransporterGSTIN, string InvoiceNo, double InvoieValue, string InvDate, string JsonData, int userId, int branchId)
        {
            // Runs before and outside the try, so a failure here reaches the caller and nothing
            // else is saved.
            _db.USP_INS_UPD_BookingEWayBill(BookingId, EWayBillNo, EWayBillDate, ExpiryDate, CosignorName, ConsignorGSTIN, TransporterName, TransporterGSTIN, InvoiceNo, InvoieValue, InvDate, JsonData, userId);

            // From here on, any exception is swallowed: a throw during item saving, for example,
            // leaves the header saved with no items or vehicles and the caller still sees success.
            try
            {
                // A null or empty JsonData makes DeserializeObject return null, which the next
                // check skips.
                var root = JsonConvert.DeserializeObject<eWayRoot>(JsonData);
                if (root != null)
                {
                    // String comparison, so only the exact text "1" leads to saving the bill data.
                    if (root.status_cd == "1")
                    {
                        long EWId = SaveEWayData(root.data, userId, branchId);
                        // Child rows are saved only when a positive header id came back; items are
                        // always saved before vehicles.
                        if (EWId > 0)
                        {
                            SaveItemData(root.data.itemList, EWId, userId);
                            SaveVehicleData(root.data.VehiclListDetails, EWId, userId);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        public List<USP_SEL_BookingEWayBill_Result> SelBookingEWayBill(int bookinId, string EWayBill)
        {
            // Filters by booking id and bill number as the procedure defines.
            return _db.USP_SEL_BookingEWayBill(bookinId, EWayBill).ToList();
        }

        public void DeleteBookingEWayBill(int bookingId, string eWayBillNo)
        {
            _db.USP_DEL_BookingEWayBill(bookingId, eWayBillNo);
        }

        public List<USP_SEL_Last_APIHitLog_Result> SelLastAPICall(string APIName)
        {
            // Returns the procedure's rows for the given API name.
            return _db.USP_SEL_Last_APIHitLog(APIName).ToList();
        }

        public List<USP_SEL_EWayBillForExtendValidity_Result> SelEWayBillForExtendValidity()
        {
            // No parameters; the procedure alone decides which bills are returned.
            return _db.USP_SEL_EWayBillForExtendValidity().ToList();
        }

        public void UpdateEWayValidity(int bookingId, string eWayNo, DateTime ExpDate)
        {
            // Stores the new expiry for the given booking and bill number.
            _db.USP_UPD_ExtendEWayValidit(bookingId, eWayNo, ExpDate);
        }

        public void UpdateEWaySkipExtend(long BEWId, bool Skip, int userId)
        {
            // Sets or clears the skip flag on one booking e-way bill row by its id.
            _db.USP_UPD_BookingEWaySkipExt(BEWId, Skip, userId);
        }

        public List<USP_RPT_APIHitLog_Result> APIHitLogReport(string FromDate, string ToDate,string APIName,string IsSuccess,string eWayNo)
        {
            // All filters, including the dates and the success flag, are passed as strings.
            return _db.USP_RPT_APIHitLog(FromDate, ToDate,APIName,IsSuccess,eWayNo).ToList();
        }

        public List<USP_SEL_CNoteForGenConEWay_Result> SelCNoteForConEWayBillOGMOutward(int OgmMId)
        {
            // This method and the three below it work on outward entries keyed by OgmMId or OgmId;
            // the four after them repeat the pattern for entries keyed by ODId.
            return _db.USP_SEL_CNoteForGenConEWay(OgmMId).ToList();
        }
        public List<USP_RPT_OGMConsolidatedEWayBill_Result> ReportConEWayBillOGMOutward(int OgmMId)
        {
            return _db.USP_RPT_OGMConsolidatedEWayBill(OgmMId).ToList();
        }
        public void UpdateOGMConEWayBill(int OgmId,string conEWBillNo,string conEWBillDate,string conEWBMode,int userId)
        {
            // Bill number, date and mode are stored as given strings.
            _db.USP_UPD_OGMConEWayBill(OgmId, conEWBillNo, conEWBillDate, conEWBMode, userId);
        }
        public void UpdateOGMVehicleNo(int OgmId,string VehicleNo,int UserId)
        {
            _db.USP_UPD_OGMOutward_VehicleNo(OgmId, VehicleNo, UserId);
        }
        public List<USP_SEL_CNoteForGenConEWay_ODF_Result> SelCNoteForConEWayBillOFD(int ODId)
        {
            // Mirrors the outward selection above for the ODId-keyed records.
            return _db.USP_SEL_CNoteForGenConEWay_ODF(ODId).ToList();
        }
        public List<USP_RPT_OFDConsolidatedEWayBill_Result> ReportConEWayBillOFD(int ODId)
        {
            return _db.USP_RPT_OFDConsolidatedEWayBill(ODId).ToList();
        }
        public void UpdateOFDConEWayBill(int ODId, string conEWBillNo, string conEWBillDate, string conEWBMode, int userId)
        {
            // Mirrors UpdateOGMConEWayBill for the ODId-keyed records.
            _db.USP_UPD_OFDConEWayBill(ODId, conEWBillNo, conEWBillDate, conEWBMode, userId);
        }
        public void UpdateOFDVehicleNo(int ODId, string VehicleNo, int UserId)
        {
            // Mirrors UpdateOGMVehicleNo for the ODId-keyed records.
            _db.USP_UPD_OFDOutward_VehicleNo(ODId, VehicleNo, UserId);
        }
    }
}
