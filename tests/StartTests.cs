using System;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void SignInFillsUserAndMenu()
        {
            Session.SignIn("user1");
            Assert.False(User.IsSys);
            Assert.Equal("张三", User.UserName);

            Session.SignIn("admin");
            Assert.Equal(1, Convert.ToInt32(User.UserID));
            Assert.True(User.IsSys);
            Assert.Equal(1, Convert.ToInt32(User.LocationID));
            Assert.Equal("总部", User.LocationName);
            Assert.Equal(1, Convert.ToInt32(User.OrganizationID));
            Assert.Equal("S01", User.StorageCode);
            Assert.Equal(DateTime.Today, User.DDate);
            Assert.Equal(3, User.DSReportTemplate.Tables[1].Select("ID='20010'").Length);
            Assert.True(User.ParentForm.IsMdiContainer);
            var items = Ui.Run(() => User.ParentForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToList());
            object count = Value("select count(*) from SYS_Module where IsMenu = 1");
            Assert.Equal(Convert.ToInt32(count), items.Count);
            Assert.Equal("20010", items[0]);
        }

        [Fact]
        public void UnknownUserEndsWithMessage()
        {
            bool ok = true;
            string text = Ui.AnswerMessageBoxes(() => ok = Client.Program.Start(Session.Settings("nobody")));
            Assert.False(ok);
            Assert.Contains("nobody", text);
        }
    }
}
