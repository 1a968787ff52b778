/*
 * Lists, saves and deletes vehicles through procedures spelled Vechicle. Each wrapper's method
 * name is sent as the procedure name, so that spelling must keep matching the database.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_VechicleMaster_Result> USP_SEL_VechicleMaster(params object[] parameters) => Query<USP_SEL_VechicleMaster_Result>(parameters);
        /// <summary>
        /// A two-column form of the vehicle list that holds only the id and the number.
        /// </summary>
        public List<USP_SEL_OGMVechicleMaster_Result> USP_SEL_OGMVechicleMaster(params object[] parameters) => Query<USP_SEL_OGMVechicleMaster_Result>(parameters);
        public int USP_DEL_VechicleMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_VechicleMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_VechicleMaster_Result
    {
        public int? VehicleID { get; set; } public string VehicleNo { get; set; } public string CompanytoAttachit { get; set; } public string MarkersName { get; set; } public string Ownership { get; set; } public string OwnerName { get; set; }
        /// <summary>
        /// Validity and service dates are DateTime? and stay null when the column is NULL.
        /// ManufacturingYear and Capacity are text, so numeric columns reach them converted with
        /// the current culture.
        /// </summary>
        public string EngineNo { get; set; } public string ChassisNo { get; set; } public string ManufacturingYear { get; set; } public string Capacity { get; set; } public DateTime? PUCValid { get; set; } public DateTime? PermitValid { get; set; }
        public DateTime? FitnessValid { get; set; } public DateTime? InsuranceValid { get; set; } public string InsuranceCompanyName { get; set; } public string FinancersName { get; set; } public string LoanACNo { get; set; }
        public string EMIFROM { get; set; } public DateTime? LastServiceUpdate { get; set; } public DateTime? TyreChange { get; set; } public string LinkToUploadRC { get; set; } public string LinkToUploadPolicy { get; set; }
        /// <summary>
        /// IsActive is converted to bool by Convert.ChangeType, which also accepts numeric columns
        /// such as 0 and 1.
        /// </summary>
        public bool? IsActive { get; set; } public int? BranchID { get; set; }
    }
    public partial class USP_SEL_OGMVechicleMaster_Result { public int? VehicleID { get; set; } public string VehicleNo { get; set; } }
}
