using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_BookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingMaster_Result> USP_GET_BookingMaster(params object[] parameters) => Query<USP_GET_BookingMaster_Result>(parameters);
        public int USP_DEL_BookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingMasterIsConfirm_Result> USP_GET_BookingMasterIsConfirm(params object[] parameters) => Query<USP_GET_BookingMasterIsConfirm_Result>(parameters);
        public int USP_UPD_BookingIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingByCNote_Result> USP_GET_BookingByCNote(params object[] parameters) => Query<USP_GET_BookingByCNote_Result>(parameters);
        public List<USP_SEL_MAX_CNote_Result> USP_SEL_MAX_CNote(params object[] parameters) => Query<USP_SEL_MAX_CNote_Result>(parameters);
        public List<USP_SEL_MAX_SheetNo_Result> USP_SEL_MAX_SheetNo(params object[] parameters) => Query<USP_SEL_MAX_SheetNo_Result>(parameters);
        public int USP_INS_UPD_BookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_BookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_Booking_Details_Result> USP_SEL_Booking_Details(params object[] parameters) => Query<USP_SEL_Booking_Details_Result>(parameters);
        public List<USP_SEL_Booking_Details_ByGUID_Result> USP_SEL_Booking_Details_ByGUID(params object[] parameters) => Query<USP_SEL_Booking_Details_ByGUID_Result>(parameters);
        public List<USP_SEL_BookingDetailsByCNote_Result> USP_SEL_BookingDetailsByCNote(params object[] parameters) => Query<USP_SEL_BookingDetailsByCNote_Result>(parameters);
        public List<USP_SEL_BookingMasterByRefNo_Result> USP_SEL_BookingMasterByRefNo(params object[] parameters) => Query<USP_SEL_BookingMasterByRefNo_Result>(parameters);
        public List<USP_RPT_BookingReceipt_Result> USP_RPT_BookingReceipt(params object[] parameters) => Query<USP_RPT_BookingReceipt_Result>(parameters);
        public List<USP_GET_BookingByCNote_ForEdit_Result> USP_GET_BookingByCNote_ForEdit(params object[] parameters) => Query<USP_GET_BookingByCNote_ForEdit_Result>(parameters);
        public List<USP_SEL_PndBookingOutward_Result> USP_SEL_PndBookingOutward(params object[] parameters) => Query<USP_SEL_PndBookingOutward_Result>(parameters);
        public int USP_UPD_BookingDate(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_BookingVolWtDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_BookingVolWtDetails_Result> USP_SEL_BookingVolWtDetails(params object[] parameters) => Query<USP_SEL_BookingVolWtDetails_Result>(parameters);
        public List<USP_RPT_PODStatus_Result> USP_RPT_PODStatus(params object[] parameters) => Query<USP_RPT_PODStatus_Result>(parameters);
    }

    public partial class USP_GET_BookingMaster_Result : BookingMaster { }
    public partial class USP_GET_BookingMasterIsConfirm_Result : BookingMaster { }
    public partial class USP_GET_BookingByCNote_Result : BookingMaster { public int? SBBranchId { get; set; } }
    public partial class USP_SEL_MAX_CNote_Result { public long? MaxCNote { get; set; } }
    public partial class USP_SEL_MAX_SheetNo_Result { public long? MaxSheetNo { get; set; } }
    public partial class USP_SEL_Booking_Details_Result : BookingDetails { }
    public partial class USP_SEL_Booking_Details_ByGUID_Result : BookingDetails { }
    public partial class USP_SEL_BookingDetailsByCNote_Result : BookingDetails { }
    public partial class USP_SEL_BookingMasterByRefNo_Result : BookingMaster { }
    public partial class USP_RPT_BookingReceipt_Result : BookingMaster { }
    public partial class USP_GET_BookingByCNote_ForEdit_Result : BookingMaster { }
    public partial class USP_SEL_PndBookingOutward_Result : BookingMaster { }
    public partial class USP_RPT_PODStatus_Result : BookingMaster { }
    public partial class BookingMaster
    {
        public int? bID { get; set; } public DateTime? bookingdate { get; set; } public string fullCNoteNo { get; set; }
        public int? branchId { get; set; } public string ConsignorMobile { get; set; } public string consigneeName { get; set; }
        public int? Destination { get; set; }
        public bool? IsConfirm { get; set; } public string BranchName { get; set; } public string CityName { get; set; } public string HardCopy { get; set; }
    }
    public partial class BookingDetails
    {
        public long? bdid { get; set; } public string pCNoteNo { get; set; } public string ItemName { get; set; }
    }
    public partial class USP_SEL_BookingVolWtDetails_Result { public int? srNo { get; set; } public int? lenght { get; set; } public int? height { get; set; } }
}
