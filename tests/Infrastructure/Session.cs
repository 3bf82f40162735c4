using System;
using System.Collections.Specialized;
using System.Configuration;
using ClientSys;
using RemotingUtility;

namespace Tests.Infrastructure
{
    /// <summary>The settings scripts/test.sh wrote (.run/appSettings.config) and sign-in as the start does.</summary>
    public static class Session
    {
        /// <summary>A copy of the settings, with another user code when given.</summary>
        public static NameValueCollection Settings(string userCode = null)
        {
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["ConnectionString"]))
                throw new InvalidOperationException("No settings: run scripts/test.sh (it writes .run/appSettings.config).");
            var s = new NameValueCollection(ConfigurationManager.AppSettings);
            if (userCode != null) s["UserCode"] = userCode;
            return s;
        }

        /// <summary>Signs in on the UI thread as Client.exe does (User filled, lookups registered, User.ParentForm shown as Application.Run shows it).</summary>
        public static void SignIn(string userCode = "admin")
        {
            bool ok = false;
            string message = Ui.AnswerMessageBoxes(() =>
            {
                if (User.ParentForm != null) User.ParentForm.Dispose();
                ok = Client.Program.Start(Settings(userCode));
                if (ok) User.ParentForm.Show();
            });
            if (!ok) throw new InvalidOperationException("sign-in failed: " + message);
        }

        /// <summary>A data server for the configured database (no sign-in needed).</summary>
        public static IRDataAccess Da()
        {
            var s = Settings();
            User.RemotingFactory.DataServerType = s["DataServerType"];
            User.RemotingFactory.ConnectionString = s["ConnectionString"];
            return User.RemotingFactory.CreatePDataAccess();
        }
    }
}
