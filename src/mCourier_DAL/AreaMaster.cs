/*
 * Binds the area stored procedures to typed methods on mCourierEntities and defines the row shapes
 * they return. Each wrapper only forwards its argument array: the int-returning ones go to
 * ExecuteNoCount and the list-returning ones to Query with the matching result class, so the
 * columns of each result come entirely from the classes below.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Arguments are an untyped params array, so nothing here checks their count, order or
        /// types; callers must pass them in the order the helper expects.
        /// </summary>
        public int USP_INS_UPD_AreaMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_AreaMaster_Result> USP_GET_AreaMaster(params object[] parameters) => Query<USP_GET_AreaMaster_Result>(parameters);
        public int USP_UPD_AreaVerify(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_AreaMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_AreaAltBranch(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_AltBranchAreaMaster_Result> USP_GET_AltBranchAreaMaster(params object[] parameters) => Query<USP_GET_AltBranchAreaMaster_Result>(parameters);
        public int USP_UPD_AreaRejected(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class AreaMaster
    {
        /// <summary>
        /// Every column is nullable, so a row may leave any field unset and readers must test for
        /// null before use.
        /// </summary>
        public int? areaID { get; set; }
        public int? stateID { get; set; }
        public int? cityID { get; set; }
        public string areaName { get; set; }
        public string pinCode { get; set; }
        public int? SCId { get; set; }
        public bool? isMessengerService { get; set; }
        public bool? isNonServicableArea { get; set; }
        public string serviceType { get; set; }
        public string serviceDays { get; set; }
        public bool? isVerify { get; set; }
        public string ratePer { get; set; }
        public decimal? deliveryRate { get; set; }
        public int? altBranchId { get; set; }
        public bool? isRejected { get; set; }
    }
    public partial class USP_GET_AreaMaster_Result : AreaMaster
    {
        /// <summary>
        /// The read result adds state and city names to the area columns, while the
        /// alternate-branch result adds nothing.
        /// </summary>
        public string stateName { get; set; }
        public string cityName { get; set; }
    }
    public partial class USP_GET_AltBranchAreaMaster_Result : AreaMaster { }
}
