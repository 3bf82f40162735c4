using System;
using RemotingUtility;

namespace ClientSys
{
    /// <summary>Creates the data server from the type named in the settings, the way a remoting client only knows the contract and an address.</summary>
    public class RemotingFactory
    {
        /// <summary>Assembly-qualified type implementing IRDataAccess; its constructor takes the connection string.</summary>
        public string DataServerType;
        /// <summary>Assembly-qualified type implementing IRDownLoadFile; its constructor takes the template folder.</summary>
        public string DownLoadFileType;
        public string ConnectionString;
        public string TemplateFolder;

        public IRDataAccess CreatePDataAccess()
        {
            return (IRDataAccess)Activator.CreateInstance(Type.GetType(DataServerType, true), ConnectionString);
        }

        public IRDownLoadFile CreatePDownLoadFile()
        {
            return (IRDownLoadFile)Activator.CreateInstance(Type.GetType(DownLoadFileType, true), TemplateFolder);
        }
    }
}
