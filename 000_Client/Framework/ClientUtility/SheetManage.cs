using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>Opens the registered sheet forms (table SYS_Module) and creates forms by name.</summary>
    public static class SheetManage
    {
        /// <summary>Opens the module with that code in mdiParent; an unknown code opens nothing (null).</summary>
        public static Form Open(string code, object[] args, Form mdiParent)
        {
            if (!IsDigits(code)) return null;
            // The code is checked to be digits only, so it is safe as a quoted literal.
            DataTable t = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "SYS_Module",
                "select DLLName,ClassName from SYS_Module where ModuleCode='" + code + "'").Tables["SYS_Module"];
            if (t == null || t.Rows.Count == 0) return null;
            Form frm = CreateInstance(t.Rows[0]["DLLName"].ToString(), t.Rows[0]["ClassName"].ToString(), args);
            if (frm == null) return null;
            if (mdiParent != null) frm.MdiParent = mdiParent;
            frm.Show();
            return frm;
        }

        /// <summary>Creates typeName of the assembly dllName with the constructor taking args; null when the type is not found.</summary>
        public static Form CreateInstance(string dllName, string typeName, object[] args)
        {
            Type type = GetType(typeName, dllName);
            if (type == null) return null;
            try
            {
                return Activator.CreateInstance(type, args) as Form;
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        public static Type GetType(string typeName, string dllName)
        {
            Assembly asm = LoadAssembly(dllName);
            return asm == null ? null : asm.GetType(typeName, false, true);
        }

        // By assembly name, ignoring case and a ".dll" ending (file names are case-sensitive on Linux).
        private static Assembly LoadAssembly(string dllName)
        {
            string name = dllName ?? "";
            if (name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)) name = name.Substring(0, name.Length - 4);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase)) return a;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    return Assembly.Load(AssemblyName.GetAssemblyName(file));
            return null;
        }

        internal static bool IsDigits(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }
}
