/*
 * Runs the bag booking stored procedures through one Entity Framework context created with each
 * instance. Master rows are saved, listed, deleted and confirmed, and detail rows are saved,
 * listed and deleted. Detail rows link to a master through bagBMID. The master save returns the
 * procedure's RetVal output as an int. Every list method reads its whole result set into a List
 * before returning.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class BagBooking_BAL
    {
        /// <summary>
        /// One context is created with each instance and reused by every method on it.
        /// </summary>
        private mCourierEntities _db = new mCourierEntities();

        public int InsertUpdateOGMBagBookingMaster(int bagBMId, int branchId, string bagBNo, DateTime outwardDate, string modeId, int forwardTo, string otc, string vouherNo, string remarks, string reason, decimal totalWt, decimal totalComWt, int totalPcs, int userId)
        {
            // The procedure writes this output during the call, so its Value is only read after
            // the call has returned.
            ObjectParameter retParams = new ObjectParameter("RetVal", typeof(long));
            // The argument order follows the procedure, not this method. userId comes before a
            // fixed false value and the three totals, so callers can never set that flag.
            _db.USP_INS_UPD_OGMBagBookingMaster(bagBMId, branchId, bagBNo, outwardDate, modeId, forwardTo, otc, vouherNo, remarks, reason, userId, false, totalWt, totalComWt, totalPcs, retParams);
            // The long output is turned into text and parsed as int. A value outside int range
            // throws OverflowException, and a null Value throws NullReferenceException.
            return int.Parse(retParams.Value.ToString());
        }

        public void InsertUpdateOGMBagBookingDetail(long bagBDID, int bagBMID, int OGMOutwardMId, string bagNo, string ogmNo, DateTime ogmDate, string ogmType, string origin, string destination, decimal totalWt, decimal totalChWt, int totalPcs, int totalCNote, int userId)
        {
            _db.USP_INS_UPD_OGMBagBookingDetails(bagBDID, bagBMID, OGMOutwardMId, bagNo, ogmNo, ogmDate, ogmType, origin, destination, totalWt, totalChWt, totalPcs, totalCNote, userId);
        }

        public System.Collections.Generic.List<USP_SEL_OGMBAGBookingMaster_Result> selOGMBagBookingMaster(int branchId, string fromDate, string toDate)
        {
            return _db.USP_SEL_OGMBAGBookingMaster(branchId, fromDate, toDate).ToList();
        }

        public System.Collections.Generic.List<USP_SEL_OGMBagBookingDetails_Result> selOGMBagBookingDetails(long bagBDID, int bagBMID, int ogmOutwardMID)
        {
            return _db.USP_SEL_OGMBagBookingDetails(bagBDID, bagBMID, ogmOutwardMID).ToList();
        }

        public System.Collections.Generic.List<USP_SEL_MAX_BAGBookingNo_Result> selMaxOGMBagBookingNo(string prefix)
        {
            return _db.USP_SEL_MAX_BAGBookingNo(prefix).ToList();
        }

        public void deleteOGMBagBookingMaster(int bagBMID)
        {
            _db.USP_DEL_OGMBagBookingMaster(bagBMID);
        }

        public void deleteOGMBagBookingDetails(long bagBDID)
        {
            _db.USP_DEL_OGMBagBookingDetails(bagBDID);
        }

        public void udpateIsConfirm(int bagBMID)
        {
            _db.USP_UPD_OGMBagBookingConfirm(bagBMID);
        }

        public System.Collections.Generic.List<USP_CHK_BagBooking_Result> checkBagBooking(int forwardedTo, string bagNo)
        {
            return _db.USP_CHK_BagBooking(forwardedTo, bagNo).ToList();
        }

        /// <summary>
        /// This overload is chosen by the extra ogmBBdid argument. It calls a different procedure
        /// and passes bagNo before forwardedBy, the reverse of this method's parameter order.
        /// </summary>
        public System.Collections.Generic.List<USP_CHK_OGMBagBooking_Result> checkBagBooking(int forwardedBy, string bagNo, long ogmBBdid)
        {
            return _db.USP_CHK_OGMBagBooking(bagNo, forwardedBy, ogmBBdid).ToList();
        }
    }
}
