/*
 * Session state lives in static fields that the permission, module, option and save helpers read
 * at call time, passing HostName with each server request.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ClientSys
{
    /// <summary>The signed-in user and the session's settings. Filled by the start before any form is created.</summary>
    public static class User
    {
        public static string HostName = Environment.MachineName;
        /// <summary>
        /// Permission converts this with Convert.ToInt32, so it must hold an integer value unless
        /// IsSys is set.
        /// </summary>
        public static object UserID;
        public static string UserCode;
        public static string UserName;
        /// <summary>
        /// When true, Permission grants every code without asking the server.
        /// </summary>
        public static bool IsSys;
        public static object LocationID;
        public static string LocationCode;
        public static string LocationName;
        public static object OrganizationID;
        public static object StorageID;
        public static string StorageCode;
        public static string StorageName;
        /// <summary>
        /// Both dates are taken once, when the class is first used.
        /// </summary>
        public static DateTime DDate = DateTime.Today;
        public static object Date = DateTime.Today;
        public static int PageSize = 50;
        public static int InitPageSize = 50;
        public static int LockDay = 7;
        public static bool IsSyncData;
        public static DataSet DSReportTemplate = new DataSet();
        public static Form ParentForm;
        /// <summary>
        /// Each Create call builds a new object from this factory's settings, so they must be set
        /// first.
        /// </summary>
        public static RemotingFactory RemotingFactory = new RemotingFactory();
    }
}
