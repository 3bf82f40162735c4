/*
 * Runs T-SQL of the kind the forms send through the data server against the configured database
 * and checks what comes back: single values from translated queries, the column types of a loaded
 * table, a multi-line upsert batch, and serial numbers. Each test takes its data access object
 * from Session.Da, so no sign-in is needed. The batch test removes the rows it writes in a finally
 * block.
 */
using System;
using System.Data;
using ClientSys;
using RemotingUtility;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>The T-SQL the forms send, run through the data server on the real database.</summary>
    public class DataServerTests
    {
        readonly IRDataAccess da = Session.Da();

        [Fact]
        public void QueriesAreTranslated()
        {
            Assert.Equal("总部", Value("select (select top 1 LocName from FOT_Location where LocID = u.LocID order by LocID) from FOT_User u where UserCode = 'admin'"));
            Assert.Equal("user1", Value("select top 1 UserCode from FOT_User order by UserID desc"));
            // Assert.Equal compares with the boxed int -1, so this also checks the result type: a
            // long or decimal -1 would fail.
            Assert.Equal(-1, Value("select isnull(RoleID, -1) from FOT_User where UserCode = 'admin'"));
            Assert.Equal("2026-03-04 05:06:07", Value("select convert(varchar(19), convert(datetime, '2026-03-04 05:06:07'), 120)"));
            Assert.Equal("2026/03/04", Value("select CONVERT(varchar(100), convert(datetime, '2026-03-04'), 111)"));
            Assert.Equal("user1", Value("select [UserCode] from dbo.[FOT_User] where [UserID] = 2"));
            Assert.Equal("L1:总部", Value("select 'L' + CONVERT(NVARCHAR(20), LocID) + ':' + LocName from FOT_Location where LocID = 1"));
            Assert.Equal("L01总部", Value("select LocCode+LocName from FOT_Location where LocID = 1"));
            // The spaced "> =" must still be read as >=, and the count must come back as an int.
            Assert.Equal(1, Value("select count(*) from FOT_User where UserID > = 2"));
            // convert(bit,0) must produce a bool column, not a numeric one, in the table named
            // Brand.
            DataTable t = da.DataSetLoad(User.HostName, "Brand", "Select convert(bit,0) as IsSelect, UserID from FOT_User").Tables["Brand"];
            Assert.Equal(typeof(bool), t.Columns["IsSelect"].DataType);
            Assert.Equal(typeof(int), t.Columns["UserID"].DataType);
        }

        [Fact]
        public void BatchesAreTranslated()
        {
            // The batch spans lines joined by \r\n, and it runs twice: the first run takes the
            // insert branch, the second the update branch.
            string upsert = "if exists(select * from SYS_Option where OptionID='T_E') \r\n update SYS_Option set OptionValue='{0}' where OptionID='T_E'\r\n else insert into SYS_Option(OptionID, OptionValue) values('T_E', '{0}') ";
            try
            {
                da.ExecuteSQL(User.HostName, string.Format(upsert, "1"));
                Assert.Equal("1", Value("select OptionValue from SYS_Option where OptionID = 'T_E'"));
                da.ExecuteSQL(User.HostName, string.Format(upsert, "2"));
                Assert.Equal("2", Value("select OptionValue from SYS_Option where OptionID = 'T_E'"));
                // T_F is inserted so that the cleanup batch must run both of its delete
                // statements, which the count after the finally block checks.
                da.ExecuteSQL(User.HostName, "insert into SYS_Option(OptionID, OptionValue) values('T_F', 'x')");
            }
            finally
            {
                da.ExecuteSQL(User.HostName, "delete from SYS_Option where OptionID='T_E' \r\n delete from SYS_Option where OptionID='T_F'");
            }
            Assert.Equal(0, Value("select count(*) from SYS_Option where OptionID in ('T_E', 'T_F')"));
        }

        [Fact]
        public void SerialNumberIsNewForEachCall()
        {
            string[] a = da.GetSerialNumber(User.HostName, 1, "BST_StockAdjustSheet").ToString().Split(',');
            string[] b = da.GetSerialNumber(User.HostName, 1, "BST_StockAdjustSheet").ToString().Split(',');
            // Each result is a comma-separated pair, and both parts must grow by exactly one
            // between two calls in a row.
            Assert.Equal(Convert.ToInt32(a[0]) + 1, Convert.ToInt32(b[0]));
            Assert.Equal(Convert.ToInt64(a[1]) + 1, Convert.ToInt64(b[1]));
            // The second part must begin with the server's date, read through GetSystemDateTime
            // rather than the local clock, written as yyyyMMdd and followed by 01.
            Assert.StartsWith(da.GetSystemDateTime().ToString("yyyyMMdd") + "01", b[1]);
        }
    }
}
