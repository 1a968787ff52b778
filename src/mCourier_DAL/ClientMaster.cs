/*
 * Adds client and client ODA-charge methods to the partial mCourierEntities class. Each write
 * method passes its params array unchanged to ExecuteNoCount and returns that int. Each read
 * passes the array to Query<T> and returns a List of the matching result class below. The
 * arguments travel as an untyped object array, so their count and order are the only contract with
 * the helper, and nothing here checks them. Every value-typed property in the result classes is
 * nullable, so a column with no value reads as null rather than zero or false.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_ClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_ClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_ClientMaster_Result> USP_GET_ClientMaster(params object[] parameters) => Query<USP_GET_ClientMaster_Result>(parameters);
        public int USP_CREATE_Client_User(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ClientODACharges(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ClientODACharges_Result> USP_SEL_ClientODACharges(params object[] parameters) => Query<USP_SEL_ClientODACharges_Result>(parameters);
        public int USP_DEL_ClientODACharges(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_ClientMaster_Result
    {
        /// <summary>
        /// These are the columns of one USP_GET_ClientMaster row, several to a line. Each is an
        /// independent auto-property with no default and no check, so a caller must handle null in
        /// any of them.
        /// </summary>
        public int? clientID { get; set; } public int? branchId { get; set; } public string clientCode { get; set; } public string clientType { get; set; } public string companyName { get; set; } public string billName { get; set; }
        public string contactpersonName { get; set; } public string uName { get; set; } public string phoneNo { get; set; } public string mobileNo { get; set; } public string address { get; set; } public string pincode { get; set; }
        public string emailID { get; set; } public string gstNo { get; set; } public string workAs { get; set; } public DateTime? clientDate { get; set; } public bool? isActive { get; set; } public bool? isOutgoing { get; set; }
        public bool? isManifest { get; set; } public bool? isDRS { get; set; } public bool? isDRSstatusUpdate { get; set; } public string remarks { get; set; } public int? dbid { get; set; } public int? clientCityId { get; set; }
        public string industry { get; set; } public string bookingType { get; set; }
    }
    public partial class USP_SEL_ClientODACharges_Result { public long? cODAId { get; set; } public int? clientId { get; set; } public string typeId { get; set; } public int? destinationId { get; set; } public decimal? odaCharges { get; set; } }
}
