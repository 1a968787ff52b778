/*
 * Report and tracking queries are exposed to callers as thin wrappers over stored procedures. Most
 * methods pass their arguments unchanged to a function import on one shared entity context and
 * return the rows as a fully read List. Two methods bypass the context and use raw ADO.NET to get
 * several result sets or to send a table-valued parameter. Some methods set the shared context's
 * CommandTimeout and others don't, so a call can run under a timeout left by an earlier call on
 * the same instance. Only selManifestSummary does any work beyond forwarding, filtering its rows
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using mCourier_DAL;


namespace mCourier_BAL
{
    /// <summary>
    /// Holds no state other than the context, so one instance's calls all share the same context
    /// and its settings. Date arguments throughout are plain strings forwarded as-is, so their
    /// format is whatever each procedure parses.
    /// </summary>
    public class Reports_BAL
    {
        /// <summary>
        /// Created once per Reports_BAL instance and reused by every wrapper. Any CommandTimeout
        /// assigned to it stays in effect for every later call on this instance until another
        /// method overwrites it.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Runs the branch run-sheet procedure with every filter forwarded in the same order.
        /// ToList forces the procedure to execute and read all rows here, inside the try, so
        /// database errors surface in this method rather than when the caller enumerates.
        /// </summary>
        public List<USP_RPT_RunSheetList_Branch_Result> RPT_RunSheetList(string fromDate, string toDate, int areaId, int dbId, string typeId, string drsNo, bool isPrime,int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_RunSheetList_Branch(fromDate, toDate, areaId, dbId, typeId, drsNo, isPrime,branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                // Rethrows whatever the procedure call raised, so callers see the database or
                // mapping exception directly. No empty or default list is returned on failure.
                throw ex;
            }

        }

        /// <summary>
        /// Branch RTO incoming report. Filters such as typeId, cityId and manifestNo go to the
        /// procedure untouched, and this method applies no defaults or checks.
        /// </summary>
        public List<USP_RPT_RTOIncoming_Branch_Result> RPT_RTOIncoming(string fromDate, string toDate, string typeId, int cityId, string manifestNo, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_RTOIncoming_Branch(fromDate, toDate, typeId, cityId, manifestNo, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Outward parcel manifests for a branch, with isPrime and otc forwarded unchanged as
        /// procedure filters.
        /// </summary>
        public List<USP_RPT_OGMOutwardParcel_Branch_Result> RPT_OGMOutwardParcel(string fromDate, string toDate, int cityId, string ogmNo, string otc, bool isPrime, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_OGMOutwardParcel_Branch(fromDate, toDate, cityId, ogmNo, otc, isPrime, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inward parcel manifests. showReport and type are passed straight to the procedure, so
        /// any meaning they carry is decided there.
        /// </summary>
        public List<USP_RPT_OGMInwardParcel_Branch_Result> RPT_OGMInwardParcel(string fromDate, string toDate, int cityId, string ogmNo, string otc, string type,bool showReport, bool isPrime, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_OGMInwardParcel_Branch(fromDate, toDate, cityId, ogmNo, otc, type,showReport, isPrime, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Outward document manifests for a branch, built the same way as the parcel variant but
        /// without the otc filter.
        /// </summary>
        public List<USP_RPT_OGMOutwardDocument_Branch_Result> RPT_OGMOutwardDocument(string fromDate, string toDate, int cityId, string ogmNo, bool isPrime, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_OGMOutwardDocument_Branch(fromDate, toDate, cityId, ogmNo, isPrime, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Inward document manifests. typeId sits after ogmNo in both this signature and the call,
        /// so the order matches.
        /// </summary>
        public List<USP_RPT_OGMInwardDocument_Branch_Result> RPT_OGMInwardDocument(string fromDate, string toDate, int cityId, string ogmNo, string typeId, bool isPrime, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_OGMInwardDocument_Branch(fromDate, toDate, cityId, ogmNo,typeId, isPrime, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Pending manifests for a branch and user across a date range. This is the smallest
        /// wrapper, taking just the dates plus branch and user.
        /// </summary>
        public List<USP_RPT_PendingManifest_Branch_Result> RPT_PendingManifest(string fromDate, string toDate, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_PendingManifest_Branch(fromDate, toDate, branchId,userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Local inward parcel summary, filtered by client and city. The procedure's default
        /// command timeout applies unless an earlier call on this instance changed it.
        /// </summary>
        public List<USP_RPT_LocalInwardParcelSummary_Branch_Result> RPT_LocalInwardParcelSummary(string fromDate,string toDate,int clientId,int cityId,int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_LocalInwardParcelSummary_Branch(fromDate, toDate, clientId, cityId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Row-level listing that goes with the summary above. It takes clientId but no cityId.
        /// </summary>
        public List<USP_RPT_LocalInwardParcelListing_Branch_Result> RPT_LocalInwardParcelListing(string fromDate,string toDate,int clientId,int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_LocalInwardParcelListing_Branch(fromDate, toDate, clientId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch notification report. statusCode and typeId are strings handed to the procedure
        /// without checks.
        /// </summary>
        public List<USP_RPT_Notification_Branch_Result> RPT_Notification_Branch(string fromDate, string toDate, string statusCode, string typeId,int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_Notification_Branch(fromDate, toDate, statusCode, typeId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local outward parcel report. Only the date range, branch and user are sent.
        /// </summary>
        public List<mCourier_DAL.USP_RPT_LocalOutwardParcel_Branch_Result> RPT_LocalOutwardParcel(string fromDate, string toDate, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_LocalOutwardParcel_Branch(fromDate, toDate, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local outward documents, using the same four arguments as the parcel version.
        /// </summary>
        public List<USP_RPT_LocalOutwardDocument_Branch_Result> RPT_LocalOutwardDocument(string fromDate, string toDate, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_LocalOutwardDocument_Branch(fromDate, toDate, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local inward parcels, filtered by city, branch and user.
        /// </summary>
        public List<USP_RPT_LocalInwardParcel_Branch_Result> RPT_LocalInwardParcel(string fromDate, string toDate, int cityId, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_LocalInwardParcel_Branch(fromDate, toDate, cityId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Self-booking parcel report for a branch with fourteen arguments forwarded positionally.
        /// When editing, keep the call's argument order matching this signature, since several
        /// adjacent parameters are strings and a swap would still compile.
        /// </summary>
        public List<USP_RPT_SelfBookingParcel_Branch_Result> RPT_SelfBookingParcel_Branch(string fromDate, string toDate,int sbId,bool selfBooking,string typeId,string payMode,string Mode,string booking,string status,int stateId,string destination,string consignorBranch,int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_SelfBookingParcel_Branch(fromDate, toDate,sbId,selfBooking,typeId,payMode,Mode,booking,status,stateId,destination,consignorBranch, branchId, userId).ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        

        /// <summary>
        /// Branch complaint register, filtered by source type and status.
        /// </summary>
        public List<USP_RPT_ComplaintRegister_Branch_Result> RPT_ComplaintRegister_Branch(string fromDate,string toDate,string sourceType,string status, int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_ComplaintRegister_Branch(fromDate, toDate, sourceType, status, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Outgoing summary for a branch over a date range.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_Branch_Result> RPT_OutgoingSummary_Branch(string fromDate, string toDate, string destination, int branchId, int clientID, int mailerId, int IsCity, int StateId)
        {
            try
            {
                // Raises the shared context's timeout to 600 seconds before the call. The value
                // stays on the context afterwards and also applies to later methods that don't set
                // their own.
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_Branch(fromDate, toDate, destination, branchId, clientID, mailerId, IsCity,  StateId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Month-by-month form of the branch outgoing summary. It takes a year string instead of a
        /// date range and also sets the 600-second timeout.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_ByMonth_Branch_Result> RPT_OutgoingSummary_ByMonth_Branch(string year, string destination, int branchId, int clientID, int mailerId, int IsCity, int StateId)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_ByMonth_Branch(year, destination, branchId, clientID, mailerId, IsCity, StateId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin self-booking report. CNoteNo is optional and defaults to an empty string when the
        /// caller leaves it out. The 600-second timeout is set before the call.
        /// </summary>
        public List<USP_RPT_SelfBookingParcel_Admin_Result> RPT_SelfBookingParcel_Admin(string fromDate, string toDate, int sbId,  string typeId, string payMode, string Mode, string booking, string status, int stateId, string destination, int branchId,int clientID,int productID, int userId,string CNoteNo="")
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_SelfBookingParcel_Admin(fromDate, toDate, sbId, typeId, payMode, Mode, booking, status, stateId, destination, branchId,clientID,productID, userId,CNoteNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin C-note reason report, with zone, product and billing filters forwarded unchanged.
        /// </summary>
        public List<USP_RPT_CNoteReason_Admin_Result> RPT_CNoteReason(string fromDate, string toDate, int rId, int zoneId, int productId, string typeId,string billing ,int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_CNoteReason_Admin(fromDate, toDate, rId, zoneId, productId, typeId, billing, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin listing of associate C-notes, filtered by acId and mode.
        /// </summary>
        public List<USP_RPT_AssociateCNoteListing_Admin_Result> RPT_AssociateCNoteListing(string fromDate, string toDate, int acId, string mode, int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_AssociateCNoteListing_Admin(fromDate, toDate, acId, mode, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin all-India entry sheet, filtered by rId along with branch and user.
        /// </summary>
        public List<USP_RPT_AllIndiaEntrySheet_Admin_Result> RPT_AllIndiaEntrySheet(string fromDate, string toDate, int rId, int branchId,int userId)
        {
            try
            {
                return _db.USP_RPT_AllIndiaEntrySheet_Admin(fromDate, toDate, rId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin notification report. It differs from the branch version by an added zoneId filter.
        /// </summary>
        public List<USP_RPT_Notification_Admin_Result> RPT_Notification_Admin(string fromDate, string toDate, int zoneId, string statusCode, string typeId, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_Notification_Admin(fromDate, toDate, zoneId, statusCode, typeId, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin complaint register, which adds cNoteNo, rId and typeId to the branch version's
        /// filters.
        /// </summary>
        public List<USP_RPT_ComplaintRegister_Admin_Result> RPT_ComplaintRegister_Admin(string fromDate, string toDate,string cNoteNo, int rId, string typeId, string sourceType, string status, int branchId, int userId)
        {
            try
            {
                return _db.USP_RPT_ComplaintRegister_Admin(fromDate, toDate,cNoteNo, rId, typeId, sourceType, status, branchId, userId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tracking rows for the value in fullCNoteNo, which is passed unchanged, so any splitting
        /// of several numbers happens in the procedure.
        /// </summary>
        public List<USP_SEL_MultiTracking_Result> selMultiTracking(string fullCNoteNo)
        {
            try
            {
                return _db.USP_SEL_MultiTracking(fullCNoteNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Single consignment tracking, looked up by C-note number and reference number together.
        /// </summary>
        public List<USP_SEL_CNoteTracking_Result> selCNoteTracking(string fullCNoteNo,string refNO)
        {
            try
            {
                return _db.USP_SEL_CNoteTracking(fullCNoteNo, refNO).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tracking data as an untyped DataSet, for a procedure whose several result sets a single
        /// typed list can't hold. Connection and command are declared with using, so both are
        /// disposed when the method exits, even if Fill throws.
        /// </summary>
        public DataSet selCNoteTrackingMultiDataset(string fullCNoteNo, string refNO)
        {
            using SqlConnection conn = new SqlConnection(_db.Database.Connection.ConnectionString);
            conn.Open();
            using SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = conn;
            // A timeout of 0 lets the command run with no time limit.
            SqlCmd.CommandTimeout = 0;
            SqlCmd.CommandType = CommandType.StoredProcedure;
            SqlCmd.CommandText = "USP_SEL_CNoteTrackingMultiDataSet";
            // AddWithValue infers each parameter's SQL type from the .NET value. A null string is
            // sent as an untyped null, and ADO.NET then reports the parameter as not supplied.
            SqlCmd.Parameters.AddWithValue("@CNoteNo", fullCNoteNo);
            SqlCmd.Parameters.AddWithValue("@RefNo", refNO);

            // The adapter uses the already-open connection and leaves it open after filling. The
            // explicit close below and the using disposal then release it.
            SqlDataAdapter adap = new SqlDataAdapter(SqlCmd);
            DataSet ds = new DataSet();
            // Fill adds one DataTable to ds for each result set the procedure returns, in the
            // order they come back. Table names are given by the adapter, not by the procedure.
            adap.Fill(ds);
            SqlCmd.Dispose();
            conn.Close();
            // The returned DataSet is detached from the connection, so callers can read it after
            // the connection is closed.
            return ds;
        }

        /// <summary>
        /// C-note allotment tracking. Only cNote is sent to the procedure, and there is no
        /// try/catch, so exceptions reach the caller as-is.
        /// </summary>
        public List<USP_SEL_CNoteAllotmentTracking_Result> selCNoteAllotmentTracking(string cNote, string bagNo)
        {
            return _db.USP_SEL_CNoteAllotmentTracking(cNote).ToList();
        }

        /// <summary>
        /// Admin outgoing summary over a date range, with the 600-second timeout set first.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_Admin_Result> RPT_OutgoingSummary_Admin(string fromDate, string toDate, string destination, int branchId, int clientID, int IsCity)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_Admin(fromDate, toDate, destination, branchId, clientID, IsCity).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admin monthly outgoing summary, keyed by a year string and using the same 600-second
        /// timeout.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_ByMonth_Admin_Result> RPT_OutgoingSummary_ByMonth_Admin(string year, string destination, int branchId, int clientID, int IsCity)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_ByMonth_Admin(year, destination, branchId, clientID, IsCity).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch-level drill-down of the admin outgoing summary. It takes only fromDate, with no
        /// end date.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_Admin_BranchDetail_Result> RPT_OutgoingSummary_Admin_BranchDetail(string fromDate, string destination, int branchId, int clientID, int IsCity)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_Admin_BranchDetail(fromDate, destination, branchId, clientID, IsCity).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch drill-down of the admin monthly summary, for one year and Month pair.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail_Result> RPT_OutgoingSummary_ByMonth_Admin_BranchDetail(string year,string Month, string destination, int branchId, int clientID, int IsCity)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail(year, Month, destination, branchId, clientID, IsCity).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch list filtered by geography and pincode.
        /// </summary>
        public List<USP_RPT_BranchList_Result> selBranchList(int stateId,int districtId,int cityId,int destinationId,string pincode)
        {
            // Sets the shared context to no timeout. That setting persists for later calls on this
            // instance that don't set their own, including ones that otherwise rely on the
            // default.
            _db.Database.CommandTimeout = 0;
            return _db.USP_RPT_BranchList(stateId, districtId, cityId, destinationId, pincode).ToList();
        }


        /// <summary>
        /// Outward consignments between two C-note numbers given as strings. The range is
        /// interpreted by the procedure.
        /// </summary>
        public List<USP_RPT_OutwardConsignmentListing_Result> selOutwardConsignmentListing(string fromCn, string toCN, int branchId,int ProductID)
        {
            _db.Database.CommandTimeout = 0;
            return _db.USP_RPT_OutwardConsignmentListing(fromCn, toCN, branchId, ProductID).ToList();
        }

        /// <summary>
        /// Delivery status report with no command timeout. The parameter spelled inwardBrnachId is
        /// forwarded positionally, so its spelling doesn't matter to the call.
        /// </summary>
        public List<USP_RPT_DeliveryStatusReport_Result> selDeliveryStatusReport(int branchId, string fromDate, string toDate, int inwardBrnachId, int forwardBranchId, int productId, string entryType, string areaName, string status)
        {
            _db.Database.CommandTimeout = 0;
            return _db.USP_RPT_DeliveryStatusReport(branchId, fromDate, toDate, inwardBrnachId, forwardBranchId, productId, entryType, areaName, status).ToList();
        }

        /// <summary>
        /// Area list for a branch, run with no command timeout.
        /// </summary>
        public List<USP_RPT_AreaList_Result> RPT_AreaList(int branchId)
        {
            _db.Database.CommandTimeout = 0;
            return _db.USP_RPT_AreaList(branchId).ToList();           
        }

        

        /// <summary>
        /// Delivery statement for a branch, with the timeout removed inside the try so the setting
        /// is in place before the procedure runs.
        /// </summary>
        public List<USP_RPT_DeliveryStatement_Result> RPT_DeliveryStatement(string fromDate, string toDate, int branchId,string type)
        {
            try
            {
                _db.Database.CommandTimeout = 0;
                return _db.USP_RPT_DeliveryStatement(fromDate, toDate, branchId,type).ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Tracking rows for one manifest number. It uses whatever timeout is currently on the
        /// shared context.
        /// </summary>
        public List<USP_RPT_OGM_Tracking_Result> RPT_OGMTracking(string ogmNo)
        {
            try
            {
                return _db.USP_RPT_OGM_Tracking(ogmNo).ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Daily activity for a branch. Without a try/catch, errors go straight to the caller.
        /// </summary>
        public List<USP_SEL_DailyActivity_Result> selDailyActivity(int branchId,string fromDate,string toDate)
        {
            return _db.USP_SEL_DailyActivity(branchId, fromDate, toDate).ToList();
        }


        /// <summary>
        /// Dashboard notification rows for a branch.
        /// </summary>
        public List<USP_RPT_DashboardNotification_Result> selDashboardNotification(int branchId)
        {
            return _db.USP_RPT_DashboardNotification(branchId).ToList();
        }

        /// <summary>
        /// Sheet listing, filtered by booking branch, frId, client and a from/to sheet-number
        /// range.
        /// </summary>
        public List<USP_RPT_SheetListing_Result> selSheetListing(string fromDate,string toDate,int branchID,int bookingBranchId,int frId,int clientId,string fromSheetNo,string toSheetNo)
        {
            return _db.USP_RPT_SheetListing(fromDate, toDate,branchID,bookingBranchId,frId,clientId,fromSheetNo,toSheetNo).ToList();
        }

        /// <summary>
        /// Rows for printing a single sheet, looked up by its number.
        /// </summary>
        public List<USP_RPT_SheetListingPrint_Result> selSheetListingPrint(string sheetNo)
        {
            return _db.USP_RPT_SheetListingPrint(sheetNo).ToList();
        }

        /// <summary>
        /// Note the argument order: this method takes productId before paymentMode, but the call
        /// passes paymentMode before productId. Keep that order when editing, or the procedure gets
        /// its values swapped.
        /// </summary>
        public List<USP_RPT_CNoteAllotment_Result> rptCNoteAllotment(int branchId, string fromDate, string toDate, int clientId, int toBranchId, int productId, string paymentMode)
        {
            return _db.USP_RPT_CNoteAllotment(branchId, fromDate, toDate, clientId, toBranchId, paymentMode, productId).ToList();
        }
        /// <summary>
        /// Outbase manifest report, filtered by origin, city, region, state and type.
        /// </summary>
        public List<USP_RPT_OGMOutbase_Result> rptOGMOutbase(int branchId,int originId, string fromDate, string toDate, int cityId, int regionId, int stateId,string type)
        {
            return _db.USP_RPT_OGMOutbase(branchId, originId, fromDate, toDate, cityId, regionId, stateId,type).ToList();
        }

        /// <summary>
        /// POD stock for a branch across a date range.
        /// </summary>
        public List<USP_RPT_POD_Stock_Result> selPOD_Stock(int branchId,string fromDate,string toDate)
        {
            return _db.USP_RPT_POD_Stock(branchId, fromDate, toDate).ToList();
        }
        /// <summary>
        /// Booking stock for a branch. It takes no date range.
        /// </summary>
        public List<USP_RPT_Booking_Stock_Result> selBooking_Stock(int branchId)
        {
            return _db.USP_RPT_Booking_Stock(branchId).ToList();
        }


        /// <summary>
        /// Newer delivery status report. It takes both the login branch and a filter branch, and
        /// sets no timeout limit before running.
        /// </summary>
        public List<USP_RPT_DeliveryStatusReport_NEW_Result> RPT_DeliveryStatusReport_NEW(int loginBranchId, string fromDate, string toDate, int branchId,int PartyId,int StateId, int CityId, string BType, string Status)
        {
            try
            {
                _db.Database.CommandTimeout = 0;
                return _db.USP_RPT_DeliveryStatusReport_NEW(loginBranchId, fromDate, toDate, branchId,  PartyId, StateId, CityId, BType,  Status).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch-side drill-down of the outgoing summary, which also carries the mailerId and
        /// StateId filters the admin version lacks.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_Branch_BranchDetail_Result> RPT_OutgoingSummary_Branch_BranchDetail(string fromDate, string destination, int branchId, int clientID, int mailerId, int IsCity, int StateId)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_Branch_BranchDetail(fromDate, destination, branchId, clientID, mailerId, IsCity, StateId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch-side monthly drill-down for one year and Month pair, run with a 600-second
        /// timeout.
        /// </summary>
        public List<USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail_Result> RPT_OutgoingSummary_ByMonth_Branch_BranchDetail(string year,string Month, string destination, int branchId, int clientID, int mailerId, int IsCity, int StateId)
        {
            try
            {
                _db.Database.CommandTimeout = 600;
                return _db.USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail(year, Month, destination, branchId, clientID, mailerId, IsCity, StateId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// C-note allotments to parties, optionally narrowed by cNoteNo.
        /// </summary>
        public List<USP_RPT_CNoteAllotToParty_Result> RPT_CNoteAllotToParty(int branchId,string fromDate,string toDate,int clientId,int frId,string cNoteNo)
        {
            return _db.USP_RPT_CNoteAllotToParty(branchId, fromDate, toDate, clientId,frId,cNoteNo).ToList();
        }

        /// <summary>
        /// Billing list for a C-note range given as a single string. Parsing of the range is left
        /// to the procedure.
        /// </summary>
        public List<USP_RPT_CNoteBillingList_Result> RPT_CNoteBillingList(int branchId, string cNoteRange)
        {
            return _db.USP_RPT_CNoteBillingList(branchId, cNoteRange).ToList();
        }

        /// <summary>
        /// Looks up bookings for a set of AWB numbers supplied as rows of dt, opening a separate
        /// ADO.NET connection built from the context's connection string with a setting appended.
        /// No timeout is set here, so the SqlCommand default applies.
        /// </summary>
        public DataTable getAWBTableList(DataTable dt)
        {

            using SqlConnection conn = new SqlConnection(_db.Database.Connection.ConnectionString + ";password=YOUR_DB_PASSWORD");
            conn.Open();
            using SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = conn;
            SqlCmd.CommandType = CommandType.StoredProcedure;
            SqlCmd.CommandText = "USP_SEL_BookingByAWBTable";
            // Passing a DataTable through AddWithValue makes it a structured, table-valued
            // parameter. The columns of dt must therefore match the table type the procedure
            // declares, or the call fails.
            SqlCmd.Parameters.AddWithValue("@AWB", dt);
            DataSet ds = new DataSet();
            SqlDataAdapter adap = new SqlDataAdapter(SqlCmd);
            // Fill creates one DataTable per result set. A procedure that returns none leaves ds
            // with no tables.
            adap.Fill(ds);
            conn.Close();
            SqlCmd.Dispose();
            conn.Dispose();
            // Only the first result set is returned. If there is none, indexing Tables[0] throws
            // IndexOutOfRangeException.
            return ds.Tables[0];

        }
        /// <summary>
        /// Bill counts for C-notes allotted to a branch between a start number and an end number.
        /// </summary>
        public List<USP_SEL_CNoteAlloteBillCount_Result> selCNoteAllotBillCount(int branchId, string startNo, string endNo)
        {
            return _db.USP_SEL_CNoteAlloteBillCount(branchId, startNo, endNo).ToList();
        }
        /// <summary>
        /// In/out scan details, filtered by direction, date range, destination id, consignor name,
        /// C-note number and scan type.
        /// </summary>
        public List<USP_GET_INOutScanDetails_Result> GET_INOutScanDetails(string InOutType, string fromDate, string toDate, int Destination, string ConsignorName, string CNoteNum,string ScanType)
        {
            return _db.USP_GET_INOutScanDetails(InOutType, fromDate, toDate,Destination,ConsignorName, CNoteNum,ScanType).ToList();
        }

        /// <summary>
        /// Manifest summary that also filters in memory by status after the procedure returns.
        /// </summary>
        public List<USP_RPT_Manifest_Summary_Result> selManifestSummary(int branchId,string fromDate,string toDate,int forwardedTo,string ogmStatus,string cNoteWise,string ogmType,int LBranchId)
        {
            // ogmStatus is sent to the procedure and then checked again below, so whatever the
            // procedure does with it, the final rows obey the same rule.
            var data = _db.USP_RPT_Manifest_Summary(branchId, fromDate, toDate, forwardedTo, ogmStatus,cNoteWise,ogmType,LBranchId).ToList();
            // Reads ogmStatus.Length, so a null ogmStatus throws NullReferenceException here. An
            // empty string or exactly "All" skips the filter and returns every row.
            if (ogmStatus.Length>0 && ogmStatus!="All")
            {
                // Keeps only rows whose OGMStatus equals ogmStatus exactly, using case-sensitive
                // ordinal string equality. For example, ogmStatus "X" keeps rows with "X" but
                // drops "x" and " X".
                data = data.Where(d => d.OGMStatus == ogmStatus).ToList();
            }
            
            return data;
        }

        /// <summary>
        /// Crossing outward C-notes for one outward manifest, identified by its numeric id.
        /// </summary>
        public List<USP_GET_CrossingOutwardCNote_Result> selCrossingOutwardCNote(int ogmOutwardMId)
        {
            return _db.USP_GET_CrossingOutwardCNote(ogmOutwardMId).ToList();
        }

        /// <summary>
        /// Crossing inward C-notes for one manifest, identified by its manifest number string.
        /// </summary>
        public List<USP_GET_CrossingInwardCNote_Result> selCrossingInwardCNote(string ogmNo)
        {
            return _db.USP_GET_CrossingInwardCNote(ogmNo).ToList();
        }

        /// <summary>
        /// Quotations for a branch, filtered by branch type, billing branch name, crossing type and
        /// destination.
        /// </summary>
        public List<USP_SEL_Quotation_ByBranchName_Result> selQuotationByBranchName(int branchId,string branchType,string billingBranchName,string crossingType,int destId)
        {
            return _db.USP_SEL_Quotation_ByBranchName(branchId, branchType, billingBranchName, crossingType, destId).ToList();
        }
    }
}
