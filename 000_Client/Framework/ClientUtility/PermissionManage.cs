using System;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>Permissions: the system user may do all; others what FOR_RolePermission grants their role.</summary>
    public static class PermissionManage
    {
        public static bool Permission(string code, bool showMessage)
        {
            bool allowed = User.IsSys;
            if (!allowed && SheetManage.IsDigits(code))
            {
                // Values are an integer and a digits-only code, so they are safe as literals.
                object n = User.RemotingFactory.CreatePDataAccess().GetFieldValue(User.HostName,
                    "select count(*) from FOR_RolePermission p, FOT_User u where u.UserID=" + Convert.ToInt32(User.UserID)
                    + " and p.RoleID=u.RoleID and p.PermissionCode='" + code + "'");
                allowed = n != null && Convert.ToInt32(n) > 0;
            }
            if (!allowed && showMessage)
                MessageBox.Show("您没有该操作的权限！(" + code + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return allowed;
        }
    }
}
