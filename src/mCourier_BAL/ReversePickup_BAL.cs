/*
 * Runs stored procedures for reverse pickup requests. It can save a request, list requests by
 * branch, date range and status, read a request's log, update its pickup status and find requests
 * by device number. One context per instance serves every call, and date values arrive as strings
 * that are passed on unchanged.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class ReversePickup_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public int SaveReversePickup(int RPId,int branchId, int MBranchId, string UploadDate, string CustId,string CustomerName, string MobileNo, string DeviceNumber, string CustomerAddress, string City, string PinCode, string AreaName,string Remarks, int UserId)
        {
            // Typed int here; the procedure fills it, so its Value is only read after the call.
            ObjectParameter retParams = new ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_ReversePickup(RPId,branchId, MBranchId, UploadDate, CustId, CustomerName, MobileNo, DeviceNumber, CustomerAddress, City, PinCode, AreaName,Remarks, UserId, retParams);
            // Parsed from its string form; a null Value throws NullReferenceException, and text
            // outside int range throws OverflowException.
            return int.Parse(retParams.Value.ToString());
        }

        public List<USP_SEL_ReversePickups_Result> selReversePickup(int BranchId, int MBranchId, string fromDate, string toDate,string pickupStatus)
        {
            return _db.USP_SEL_ReversePickups(BranchId, MBranchId, fromDate, toDate,pickupStatus).ToList();
        }
        public List<USP_Sel_ReversePickupLog_Result> selReversePickupLogs(int RPId)
        {
            return _db.USP_Sel_ReversePickupLog(RPId).ToList();
        }
        /// <summary>
        /// Status, date, ticket, remarks and userID all go to the procedure in one call, keyed by
        /// RPId.
        /// </summary>
        public void updatePickupStatus(int RPId, string pickupStatus, string pickupDate, string issueTicket, string pickupRemarks, int userID)
        {
            _db.USP_UPD_ReversePickupStatus(RPId, pickupStatus, pickupDate, issueTicket, pickupRemarks, userID);
        }

        public List<USP_SEL_ReversePickupByDeviceNumber_Result> selRevPickupByDeviceNumber(string deviceNumber)
        {
            return _db.USP_SEL_ReversePickupByDeviceNumber(deviceNumber).ToList();
        }
    }

}
