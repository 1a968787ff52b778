/*
 * Adds two mCourierEntities wrappers for notifications, one passing its arguments to
 * ExecuteNoCount and one to Query. It also declares the Notification row, which the query's result
 * class extends with nothing added.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_Notification(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_Notification_Result> USP_SEL_Notification(params object[] parameters) => Query<USP_SEL_Notification_Result>(parameters);
    }

    public partial class USP_SEL_Notification_Result : Notification { }

    public partial class Notification
    {
        /// <summary>
        /// userId is a string while entryBy is int?, so the two cannot be compared without a
        /// conversion.
        /// </summary>
        public long? nId { get; set; } public string userId { get; set; } public string CNoteNo { get; set; } public string BranchName { get; set; }
        public string tranType { get; set; } public string manifestNo { get; set; } public string destination { get; set; } public string status { get; set; }
        public string remarks { get; set; } public int? entryBy { get; set; } public DateTime? EntryDate { get; set; }
    }
}
