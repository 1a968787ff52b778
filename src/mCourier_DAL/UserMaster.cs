using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<findUserLogin_Result> findUserLogin(params object[] parameters) => Query<findUserLogin_Result>(parameters);
        public virtual List<USP_GET_Max_UserName_Result> USP_GET_Max_UserName(params object[] parameters) => Query<USP_GET_Max_UserName_Result>(parameters);
        public virtual List<USP_SEL_UserLog_Result> USP_SEL_UserLog(params object[] parameters) => Query<USP_SEL_UserLog_Result>(parameters);
        public virtual int updateUserPassword(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int AddUserLoginLog(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int UpdateUserLoginLog(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<GetMenuRights_Result> GetMenuRights(params object[] parameters) => Query<GetMenuRights_Result>(parameters);
        public virtual List<FindUsers_Result> FindUsers(params object[] parameters) => Query<FindUsers_Result>(parameters);
        public virtual int AddUser(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int UpdateUser(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<FindMenu_Result> FindMenu(params object[] parameters) => Query<FindMenu_Result>(parameters);
        public virtual int DeleteUser(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_UserRoles(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_UserRoleRights(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_UserRoles_Result> USP_SEL_UserRoles(params object[] parameters) => Query<USP_SEL_UserRoles_Result>(parameters);
        public virtual List<USP_SEL_UserRoleRights_Result> USP_SEL_UserRoleRights(params object[] parameters) => Query<USP_SEL_UserRoleRights_Result>(parameters);
        public virtual List<FindSecurity_Result> FindSecurity(params object[] parameters) => Query<FindSecurity_Result>(parameters);
        public virtual int AddSecurity(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_UserMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_UserRoles(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_UserConsignee(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_UserConsignee_Result> USP_SEL_UserConsignee(params object[] parameters) => Query<USP_SEL_UserConsignee_Result>(parameters);
        public virtual int USP_DEL_UserConsignee(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class findUserLogin_Result { }
    public partial class USP_GET_Max_UserName_Result { }
    public partial class USP_SEL_UserLog_Result { }
    public partial class GetMenuRights_Result
    {
        public string AddFlag { get; set; }
        public string EditFlag { get; set; }
        public string DeleteFlag { get; set; }
        public string ViewFlag { get; set; }
    }
    public partial class FindUsers_Result { }
    public partial class FindMenu_Result { }
    public partial class USP_SEL_UserRoles_Result { }
    public partial class USP_SEL_UserRoleRights_Result { }
    public partial class FindSecurity_Result { }
    public partial class USP_SEL_UserConsignee_Result { }
}
