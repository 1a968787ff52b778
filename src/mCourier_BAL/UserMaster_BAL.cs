/*
 * Wraps the user-related stored procedures of the mCourierEntities context for the business layer:
 * login lookup and logging, user and role maintenance, per-menu rights, security rows and
 * user–consignee links. Each method passes its arguments to one procedure call on the shared
 * context field. Query results are materialised with ToList, and inserts read the new ID back from
 * an output parameter. GetMenuRights is the only method with logic of its own, turning a rights
 * row into a yes/no answer for one action. Data-layer exceptions reach the caller unchanged.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class UserMaster_BAL
    {
        /// <summary>
        /// One context per instance, shared by every method on it; results are copied into lists
        /// before returning, so callers never enumerate against the context later.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// Returns whatever rows the login procedure yields for the name, possibly none; no
        /// password is checked in this method.
        /// </summary>
        public List<findUserLogin_Result> userLogin(string uname)
        {
            try
            {
                return _db.findUserLogin(uname).ToList();

            }
            catch(Exception err)
            {
                throw err;
            }
        }

        public List<USP_GET_Max_UserName_Result> getMaxUserName(string userName)
        {
            return _db.USP_GET_Max_UserName(userName).ToList();
        }

        public List<USP_SEL_UserLog_Result> selUserLog(int userId)
        {
            return _db.USP_SEL_UserLog(userId).ToList();
        }

        /// <summary>
        /// Returns true whenever the procedure call completes without throwing; it does not report
        /// whether a row for the name existed.
        /// </summary>
        public bool changeuserPassword(string username, string pass)
        {
            try
            {
                _db.updateUserPassword(username, pass);
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// addLoginLog and updateLoginLog take the same four values and differ only in which log
        /// procedure they call; both return true on any completed call.
        /// </summary>
        public bool addLoginLog(int userID, string userName, int userType, string externalIP)
        {
            try
            {
                _db.AddUserLoginLog(userID, userName, userType, externalIP);
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public bool updateLoginLog(int userID, string userName, int userType, string externalIP)
        {
            try
            {
                _db.UpdateUserLoginLog(userID, userName, userType, externalIP);
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Answers whether the user may perform the named action on the menu. Only the first
        /// returned row is consulted; the result starts true and is cleared by any refusing case.
        /// </summary>
        public bool GetMenuRights(int menuID, int userID, string action)
        {
            bool retVal = true;
            try
            {
                List<GetMenuRights_Result> list = _db.GetMenuRights(menuID, userID).ToList();
                // No rights row at all means no permission.
                if (list.Count > 0)
                {
                    // Action names are matched exactly and case-sensitively, so "add" falls to the
                    // final else and yields false.
                    if (action == "Add")
                    {
                        // Example: with action "Add", a first row whose AddFlag text is "0" gives
                        // false; any other text, such as "1", leaves true.
                        if (list[0].AddFlag.ToString() == "0")
                        {
                            retVal = false;
                        }
                    }
                    else if (action == "Edit")
                    {
                        if (list[0].EditFlag.ToString() == "0")
                        {
                            retVal = false;
                        }
                    }
                    else if (action == "Delete")
                    {
                        if (list[0].DeleteFlag.ToString() == "0")
                        {
                            retVal = false;
                        }
                    }
                    else if (action == "View")
                    {
                        if (list[0].ViewFlag.ToString() == "0")
                        {
                            retVal = false;
                        }
                    }
                    else
                    {
                        // Any action other than Add, Edit, Delete or View is refused.
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
                return retVal;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public List<FindUsers_Result> FindUsers(int userID)
        {
            try
            {
                return _db.FindUsers(userID).ToList();
            }
            catch(Exception err)
            {
                throw err;
            }
        }

        public int AddUser(int UserID, string UserName, string Password, string UType, int menuID, string fullName, int roleID, int zoneID, string CUG, string mobile, string Address, decimal basicSalary, string email
            , string remarks, string bDate, string jDate, int createdBy, int docId,bool isActive)
        {
            try
            {
                // The new user's ID arrives in this output parameter, whose Value is filled only
                // once the procedure has run, so it is read after the call.
                var u_id = new System.Data.Entity.Core.Objects.ObjectParameter("U_Id", typeof(int));
                
                _db.AddUser(u_id, UserName, Password, UType, menuID, fullName, roleID, zoneID, CUG, mobile,Address, basicSalary, email, remarks, bDate, jDate, createdBy, docId,isActive);
                // int.Parse throws if the returned value's text is not an integer.
                return int.Parse(u_id.Value.ToString());
                
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns the UserID it was given, not a value read back from the database.
        /// </summary>
        public int UpdateUser(int UserID, string password, string fullName, int roleID, int zoneID, string CUG, string mobile, string Address, decimal basicSalary, string email
            , string remarks, string bDate, string jDate, int createdBy,int docId, bool isActive)
        {
            try
            {
                // The procedure's user-name, type and menu slots receive fixed values here, so
                // callers cannot set them through this method.
                _db.UpdateUser(UserID,"", password,"2", 0, fullName, roleID, zoneID, CUG, mobile, Address, basicSalary, email, remarks, bDate, jDate, createdBy, docId,isActive);
                return UserID;
                
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public List<FindMenu_Result> FindMenu(int mid)
        {
            try
            {
                return _db.FindMenu(mid).ToList();
            }
            catch(Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// deleteUser and DeleteUser below call two different procedures (DeleteUser and
        /// USP_DEL_UserMaster) for a user ID; check which one a caller relies on before changing
        /// either.
        /// </summary>
        public bool deleteUser(int userID)
        {
            try
            {
                _db.DeleteUser(userID);
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Inserts or updates a role and returns the RetVal output; this method itself does not
        /// branch on urid.
        /// </summary>
        public int saveUserRoles(int urid, string roleName, int createdBy)
        {
            var retId = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_UserRoles(urid, roleName, createdBy, retId);

            return int.Parse(retId.Value.ToString());
        }

        /// <summary>
        /// Writes one role's four action flags for one menu; nothing is returned, so failure shows
        /// only as an exception.
        /// </summary>
        public void saveRoleMenuRights(int urrid, int mid, int urid, string addFlag, string editFlag, string deleteFlag, string viewFlag, int createdBy)
        {
            _db.USP_INS_UPD_UserRoleRights(urrid, mid, urid, addFlag, editFlag, deleteFlag, viewFlag, createdBy);
        }

        public List<USP_SEL_UserRoles_Result> selUserRoles()
        {
            return _db.USP_SEL_UserRoles().ToList();
        }

        public List<USP_SEL_UserRoleRights_Result> selUserRolesRights(int urid)
        {
            return _db.USP_SEL_UserRoleRights(urid).ToList();
        }

        public List<FindSecurity_Result> FindSecurity(int userID)
        {
            try
            {
                return _db.FindSecurity(userID).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public int AddSecurity(int secID, int mID, int userID, string strAdd, string strEdit, string strDelete, string strView)
        {
            try
            {
                // SecurityID output parameter, read and parsed after the call as in AddUser.
                var security = new System.Data.Entity.Core.Objects.ObjectParameter("SecurityID", typeof(int));

                _db.AddSecurity(security,mID, userID, strAdd, strEdit, strDelete, strView);
                return int.Parse(security.Value.ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public void DeleteUser(int uId)
        {
            try
            {
                _db.USP_DEL_UserMaster(uId);
            }
            catch(Exception err)
            {
                throw err;
            }
        }

        public void DeleteUserRole(int urID)
        {
            try
            {
                _db.USP_DEL_UserRoles(urID);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public int InsertUpdateUserConsignee(int UCId, int UserId, int ClientId, int CreatedBy)
        {
            // Same output pattern; selUserConsignee and DelUserConsignee below work on the same
            // UCId key.
            var RetVal = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_UserConsignee(UCId, UserId, ClientId, CreatedBy, RetVal);
            return int.Parse(RetVal.Value.ToString());
        }
        public List<USP_SEL_UserConsignee_Result> selUserConsignee(int UCId, int UserId)
        {
            return _db.USP_SEL_UserConsignee(UCId, UserId).ToList();
        }

        public void DelUserConsignee(int UCId)
        {
            _db.USP_DEL_UserConsignee(UCId);
        }
    }
}
