using System;
using System.Collections;
using System.Data;

namespace RemotingUtility
{
    /// <summary>
    /// Contract of the remote data server. The client only knows this contract;
    /// the implementation is created from the type named in the settings (User.RemotingFactory).
    /// </summary>
    public interface IRDataAccess
    {
        /// <summary>Runs a query; the result table carries the name passed (it exists even with no rows).</summary>
        DataSet DataSetLoad(string hostName, string tableName, string sql);
        /// <summary>Runs a query and returns rows startRow .. startRow+maxRows-1 of its result.</summary>
        DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRow, int maxRows);
        /// <summary>First column of the first row, null when there is no row.</summary>
        object GetFieldValue(string hostName, string sql);
        bool ExecuteSQL(string hostName, string sql);
        DataSet LoadDS(string hostName, string spName, ArrayList paramNames, ArrayList paramValues);
        DataTable LoadSP(string hostName, string tableName, string spName, ArrayList paramNames, ArrayList paramValues);
        object ExecuteSP(string hostName, string spName, string paramName, object value);
        DataSet ExecuteSPByOutput(string hostName, string spName, string paramNames, params object[] values);
        /// <summary>"SheetID,SheetCode", new for each call, per location and table.</summary>
        object GetSerialNumber(string hostName, int locationId, string tableName);
        DateTime GetSystemDateTime();
        /// <summary>Saves the changed rows of the named tables of ds in one transaction (inserts, updates, deletes by primary key). Throws on failure after rolling back.</summary>
        void SaveDataSet(string hostName, DataSet ds, string[] tableNames);
    }

    /// <summary>Contract of the server's file download (import templates).</summary>
    public interface IRDownLoadFile
    {
        /// <summary>The file's bytes, or null when the server has no such file.</summary>
        byte[] GetFileBytes(string fileName);
    }
}
