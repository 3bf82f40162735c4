using System;
using System.Collections;
using System.Data;
using System.IO;
using ClientSys;

namespace ClientUtility
{
    public static class DataManage
    {
        /// <summary>Runs the search procedure and merges its result into ds.</summary>
        public static void DataExport(DataSet ds, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            ds.Merge(User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, spName, paramNames, paramValues));
        }
    }

    /// <summary>Local cache of master data, read instead of the server when User.IsSyncData.</summary>
    public static class SyncData
    {
        private static readonly DataSet dataSet = new DataSet("SyncData");

        public static DataSet DataSet
        {
            get { return dataSet; }
        }
    }

    public enum SyncDataTableName
    {
        FGT_Goods
    }

    /// <summary>A Hashtable whose Keys follow the order they were added in (the import form lists them so).</summary>
    public class MyHashTable : Hashtable
    {
        private readonly ArrayList order = new ArrayList();

        public override void Add(object key, object value) { base.Add(key, value); order.Add(key); }
        public override ICollection Keys { get { return ArrayList.ReadOnly(order); } }
    }

    public static class Utility
    {
        /// <summary>True when the file exists and cannot be opened exclusively.</summary>
        public static bool IsFileInUse(string path)
        {
            if (!File.Exists(path)) return false;
            try
            {
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
