/*
 * Wraps the user-account procedures: login lookup, password change, login and logout logging, user
 * upkeep, roles, per-role and per-user menu rights, and user-to-client links. Every write goes
 * through ExecuteNoCount and returns -1, so success shows only as the absence of an exception.
 * Reads map columns to properties by name, ignoring case. This lets findUserLogin and FindUsers
 * share the UserMaster shape, with FindUsers adding the role and zone names.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Returns a list rather than a single user. An empty list means the procedure returned no
        /// row for the given arguments.
        /// </summary>
        public List<findUserLogin_Result> findUserLogin(params object[] parameters) => Query<findUserLogin_Result>(parameters);
        public List<USP_GET_Max_UserName_Result> USP_GET_Max_UserName(params object[] parameters) => Query<USP_GET_Max_UserName_Result>(parameters);
        public List<USP_SEL_UserLog_Result> USP_SEL_UserLog(params object[] parameters) => Query<USP_SEL_UserLog_Result>(parameters);
        public int updateUserPassword(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// AddUserLoginLog and UpdateUserLoginLog both return -1, so no log id is available from
        /// the return value. It can come back only through an ObjectParameter argument.
        /// </summary>
        public int AddUserLoginLog(params object[] parameters) => ExecuteNoCount(parameters);
        public int UpdateUserLoginLog(params object[] parameters) => ExecuteNoCount(parameters);
        public List<GetMenuRights_Result> GetMenuRights(params object[] parameters) => Query<GetMenuRights_Result>(parameters);
        public List<FindUsers_Result> FindUsers(params object[] parameters) => Query<FindUsers_Result>(parameters);
        public int AddUser(params object[] parameters) => ExecuteNoCount(parameters);
        public int UpdateUser(params object[] parameters) => ExecuteNoCount(parameters);
        public List<FindMenu_Result> FindMenu(params object[] parameters) => Query<FindMenu_Result>(parameters);
        public int DeleteUser(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_UserRoles(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_UserRoleRights(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_UserRoles_Result> USP_SEL_UserRoles(params object[] parameters) => Query<USP_SEL_UserRoles_Result>(parameters);
        public List<USP_SEL_UserRoleRights_Result> USP_SEL_UserRoleRights(params object[] parameters) => Query<USP_SEL_UserRoleRights_Result>(parameters);
        public List<FindSecurity_Result> FindSecurity(params object[] parameters) => Query<FindSecurity_Result>(parameters);
        public int AddSecurity(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_UserMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_UserRoles(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_UserConsignee(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_UserConsignee_Result> USP_SEL_UserConsignee(params object[] parameters) => Query<USP_SEL_UserConsignee_Result>(parameters);
        public int USP_DEL_UserConsignee(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class UserMaster
    {
        /// <summary>
        /// Every value property is nullable, so a NULL or missing column leaves null rather than
        /// zero or false.
        /// </summary>
        public int? u_id{get;set;} public string UserName{get;set;} public string Password{get;set;} public string UType{get;set;} public int? menuID{get;set;} public string fullName{get;set;}
        public int? roleID{get;set;} public int? zoneID{get;set;} public string CUG{get;set;} public string mobile{get;set;} public string Address{get;set;} public decimal? basicSalary{get;set;}
        /// <summary>
        /// bDate and jDate are strings, so a date column is converted to text using the current
        /// culture.
        /// </summary>
        public string email{get;set;} public string remarks{get;set;} public string bDate{get;set;} public string jDate{get;set;} public int? createdBy{get;set;} public int? docId{get;set;} public bool? isActive{get;set;}
    }
    public partial class findUserLogin_Result : UserMaster { }
    public partial class FindUsers_Result : UserMaster { public string roleName{get;set;} public string zoneName{get;set;} }
    public partial class USP_GET_Max_UserName_Result { public string UserName{get;set;} }
    public partial class USP_SEL_UserLog_Result
    {
        /// <summary>
        /// loginTime and logoutTime are nullable, so a log row with no logout reads back with
        /// logoutTime null.
        /// </summary>
        public int? lID{get;set;} public int? userID{get;set;} public string userName{get;set;} public int? userType{get;set;} public string externalIP{get;set;} public DateTime? loginTime{get;set;} public DateTime? logoutTime{get;set;}
    }
    public partial class GetMenuRights_Result
    {
        /// <summary>
        /// The flags are text copied from whatever the procedure returns. A NULL leaves a flag
        /// null, so callers compare strings and must also handle null.
        /// </summary>
        public string AddFlag { get; set; }
        public string EditFlag { get; set; }
        public string DeleteFlag { get; set; }
        public string ViewFlag { get; set; }
    }
    public partial class FindMenu_Result { public int? mID{get;set;} public int? parentID{get;set;} public string menuName{get;set;} public string url{get;set;} }
    public partial class USP_SEL_UserRoles_Result { public int? urid{get;set;} public string roleName{get;set;} public int? createdBy{get;set;} }
    public partial class USP_SEL_UserRoleRights_Result : GetMenuRights_Result { public int? urrid{get;set;} public int? mid{get;set;} public int? urid{get;set;} public int? createdBy{get;set;} public string menuName{get;set;} }
    public partial class FindSecurity_Result
    {
        /// <summary>
        /// Per-user rights use the names strAdd, strEdit, strDelete and strView rather than the
        /// flag names of GetMenuRights_Result, so the two shapes are not interchangeable.
        /// </summary>
        public int? SecurityID{get;set;} public int? mID{get;set;} public int? userID{get;set;} public string strAdd{get;set;} public string strEdit{get;set;} public string strDelete{get;set;} public string strView{get;set;} public string menuName{get;set;}
    }
    public partial class USP_SEL_UserConsignee_Result { public int? UCId{get;set;} public int? UserId{get;set;} public int? ClientId{get;set;} public int? CreatedBy{get;set;} public string companyName{get;set;} }
}
