/*
 * Checks client startup: Session.SignIn loads the signed-in user into the static User object and
 * builds the MDI parent with its menu. A failing module handler is reported without closing the
 * client, and Program.Start returns false with a message for an unknown user. MouseClick sends
 * button messages through the window's message handler, so click handling runs as it would for a
 * real mouse.
 */
using System;
using System.Linq;
using System.Reflection;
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
            // Table 1 of the report template set must hold three rows for module 20010, which is
            // also the first menu entry checked below.
            Assert.Equal(3, User.DSReportTemplate.Tables[1].Select("ID='20010'").Length);
            Assert.True(User.ParentForm.IsMdiContainer);
            // Collects the Tag of every item under the first top-level menu; each Tag holds a
            // module code such as 20010.
            var items = Ui.Run(() => User.ParentForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToList());
            object count = Value("select count(*) from SYS_Module where IsMenu = 1");
            // The first menu must offer exactly one entry per SYS_Module row with IsMenu = 1.
            Assert.Equal(Convert.ToInt32(count), items.Count);
            Assert.Equal("20010", items[0]);
        }

        // 20195 价格签打印 opens P040.M020.F004, which is not in this repository: the error is shown and the client stays.
        [Fact]
        public void HandlerErrorIsShownAndClientStays()
        {
            Form f = Open("20195");
            string msg = Ui.AnswerMessageBoxes(() => MouseClick(F<Control>(f, "btn_PrintPriceColor")));
            Assert.EndsWith("Parameter name: type", msg);
            Assert.True(Ui.Run(() => User.ParentForm.Visible && f.Visible));
        }

        // A left click as the mouse gives it: through the window's message handler.
        static void MouseClick(Control c)
        {
            Assembly a = typeof(Control).Assembly;
            Type msg = a.GetType("System.Windows.Forms.Msg");
            MethodInfo send = a.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // 0x201 and 0x202 are the Win32 left-button down and up messages. wParam is 0x202 - m,
            // so it is 1 (left button held) on down and 0 on up. lParam 0x50005 packs x=5 in its
            // low word and y=5 in its high word.
            foreach (int m in new[] { 0x201, 0x202 }) send.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, m), (IntPtr)(0x202 - m), (IntPtr)0x50005 });
        }

        [Fact]
        public void UnknownUserEndsWithMessage()
        {
            bool ok = true;
            // ok starts true, so the test passes only when Start itself returns false.
            string text = Ui.AnswerMessageBoxes(() => ok = Client.Program.Start(Session.Settings("nobody")));
            Assert.False(ok);
            Assert.Contains("nobody", text);
        }
    }
}
