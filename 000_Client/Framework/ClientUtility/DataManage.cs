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

    /// <summary>A Hashtable that keeps the order its keys were added in: foreach, Keys and Values follow it.</summary>
    public class MyHashTable : Hashtable, IEnumerable
    {
        private readonly ArrayList order = new ArrayList();

        public override void Add(object key, object value) { base.Add(key, value); order.Add(key); }
        public override object this[object key] { get { return base[key]; } set { if (!ContainsKey(key)) order.Add(key); base[key] = value; } }
        public override void Remove(object key) { base.Remove(key); order.Remove(key); }
        public override void Clear() { base.Clear(); order.Clear(); }
        public override ICollection Keys { get { return ArrayList.ReadOnly(order); } }
        public override ICollection Values { get { ArrayList values = new ArrayList(); foreach (object key in order) values.Add(base[key]); return values; } }

        public override IDictionaryEnumerator GetEnumerator()
        {
            System.Collections.Specialized.OrderedDictionary entries = new System.Collections.Specialized.OrderedDictionary();
            foreach (object key in order) entries.Add(key, base[key]);
            return entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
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
