/*
 * Tests login, user editing, role rights, menu security and consignee mapping. Every name is built
 * from a random m, so rows from other runs never match.
 */
using System.Linq;
using mCourier_BAL;
using Xunit;
using static Xunit.Assert;

namespace mCourier.Tests;

public class UserMasterTests
{
    readonly UserMaster_BAL b = new();
    readonly int m = System.Random.Shared.Next(1 << 30);
    string n => "UM" + m;
    /// <summary>
    /// Creates a user named s with password "p" and returns its new u_id.
    /// </summary>
    int Add(string s) => b.AddUser(0, s, "p", "1", 0, "", 0, 0, "", "", "", 9m, "", "", "", "", 1, 0, true);
    [Fact] public void Login()
    {
        var d = Add(n + "1"); Add(n + "2");
        // Of n + "1" and n + "2", getMaxUserName(n) returns the latter.
        Equal(d, b.userLogin(n + "1").Single().u_id); Equal(n + "2", b.getMaxUserName(n).Single().UserName);
        b.addLoginLog(d, n, 1, "1"); b.updateLoginLog(d, n, 1, ""); b.addLoginLog(d, n, 1, "2");
        // The log lists the newest entry first: "2" then "1", followed by the empty logout time of
        // the open session, which gives "21". The first session was closed by updateLoginLog.
        var l = b.selUserLog(d); Equal("21", l[0].externalIP + l[1].externalIP + l[0].logoutTime); NotNull(l[1].logoutTime);
    }
    [Fact] public void Users()
    {
        var d = Add(n); var e = Add(n + "B");
        b.UpdateUser(d, "p", "N", 3, 4, "", "", "", 5m, "", "", "", "", 1, 0, false); b.changeuserPassword(n, "x");
        // UpdateUser set fullName to "N" and changeuserPassword set the password to "x", so the
        // two fields joined read "xN".
        var u = b.FindUsers(0).Single(x => x.u_id == d); Equal("xN", u.Password + u.fullName);
        b.deleteUser(d); b.DeleteUser(e); Empty(b.FindUsers(d).Concat(b.FindUsers(e)));
    }
    [Fact] public void Rights()
    {
        var u = Add(n); var r = b.saveUserRoles(0, "", 1);
        Db.Sql($"INSERT INTO MenuMaster(mID,menuName) VALUES({m},'{n}'),({m + 1},'')");
        Equal(n, b.FindMenu(m).Single().menuName); Equal(r, b.saveUserRoles(r, n, 1));
        // Menu m is saved twice, first with Edit "0" and then with "1". The role still ends up
        // with 2 rows, and m holds Edit "1", so a repeat save for the same menu replaces the
        // earlier row.
        foreach (var (i, e) in new[] { (0, "0"), (1, "1"), (0, "1") }) b.saveRoleMenuRights(0, m + i, r, "1", e, "0", "1", 1);
        var rr = b.selUserRolesRights(r); var f = rr.Single(x => x.mid == m); Equal((2, "1", n), (rr.Count, f.EditFlag, f.menuName));
        Contains(b.selUserRoles(), x => x.roleName == n); b.DeleteUserRole(r); DoesNotContain(b.selUserRoles(), x => x.urid == r);
        // Each AddSecurity call returns an increasing id, and the user ends up with one security
        // row for each of the two menus.
        True(b.AddSecurity(0, m, u, "1", "0", "1", "1") < b.AddSecurity(0, m + 1, u, "0", "0", "0", "0")); Equal(2, b.FindSecurity(u).Count);
        bool G(int i, string a) => b.GetMenuRights(m + i, u, a);
        // Menu m grants Add and View but not Edit, and an empty right name is refused. Menu m + 1
        // has every flag at "0", and m + 2 has no row at all.
        True(G(0, "Add") && G(0, "View")); False(G(0, "Edit") || G(0, "") || G(1, "View") || G(2, "Add"));
    }
    [Fact] public void Consignees()
    {
        var a = b.InsertUpdateUserConsignee(0, m, 1, 1); var c = b.InsertUpdateUserConsignee(0, m, 2, 1);
        // Saving with id a updates that mapping in place, so its ClientId changes from 1 to 3.
        Equal(a, b.InsertUpdateUserConsignee(a, m, 3, 1)); Equal(3, b.selUserConsignee(a, 0).Single().ClientId);
        b.DelUserConsignee(c); Single(b.selUserConsignee(0, m));
    }
}
