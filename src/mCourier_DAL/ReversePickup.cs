/*
 * Connects the reverse-pickup procedures to the shared data layer. Each wrapper passes its own
 * method name as the procedure to CALL, so renaming one calls a different procedure. Its arguments
 * bind by position. The two writes return -1. The reads fill rows whose columns are matched by
 * name, ignoring case, against the properties ReversePickup inherits from ReversePickupLog.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_ReversePickup(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ReversePickups_Result> USP_SEL_ReversePickups(params object[] parameters) => Query<USP_SEL_ReversePickups_Result>(parameters);
        public List<USP_Sel_ReversePickupLog_Result> USP_Sel_ReversePickupLog(params object[] parameters) => Query<USP_Sel_ReversePickupLog_Result>(parameters);
        public int USP_UPD_ReversePickupStatus(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ReversePickupByDeviceNumber_Result> USP_SEL_ReversePickupByDeviceNumber(params object[] parameters) => Query<USP_SEL_ReversePickupByDeviceNumber_Result>(parameters);
    }

    public partial class USP_SEL_ReversePickups_Result : ReversePickup { }
    public partial class USP_Sel_ReversePickupLog_Result : ReversePickupLog { }
    public partial class USP_SEL_ReversePickupByDeviceNumber_Result : ReversePickup { }
    public partial class ReversePickupLog
    {
        public int? RPId { get; set; } public string pickupStatus { get; set; } public string pickupDate { get; set; }
        public string issueTicket { get; set; } public string pickupRemarks { get; set; } public DateTime? LogDate { get; set; }
    }
    public partial class ReversePickup : ReversePickupLog
    {
        /// <summary>
        /// Both pickup-list result types share this class. A column either procedure returns is
        /// filled only when a property of that name exists here or in the base class.
        /// </summary>
        public int? branchId { get; set; } public int? MBranchId { get; set; } public string UploadDate { get; set; }
        public string CustId { get; set; } public string CustomerName { get; set; } public string MobileNo { get; set; }
        public string DeviceNumber { get; set; } public string CustomerAddress { get; set; } public string City { get; set; }
        public string PinCode { get; set; } public string AreaName { get; set; } public string Remarks { get; set; }
    }
}
