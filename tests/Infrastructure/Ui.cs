using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Infrastructure
{
    /// <summary>One STA thread with a message loop for all WinForms work of the tests; answers modal windows with a timer.</summary>
    public static class Ui
    {
        static Control invoker;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control c = null;
            var thread = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                IntPtr handle = c.Handle;
                ready.Set();
                Application.Run();
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = c;
        }

        /// <summary>Runs f on the UI thread and returns its result (its exception is rethrown here).</summary>
        public static T Run<T>(Func<T> f, int timeoutSeconds = 120)
        {
            T result = default(T);
            Exception error = null;
            IAsyncResult ar = invoker.BeginInvoke((MethodInvoker)(() => { try { result = f(); } catch (Exception e) { error = e; } }));
            if (!ar.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(timeoutSeconds))) throw new TimeoutException("UI work did not finish (an unanswered modal window?)");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public static void Run(Action a, int timeoutSeconds = 120) { Run<object>(() => { a(); return null; }, timeoutSeconds); }

        /// <summary>Runs action on the UI thread; every modal window it opens is passed to handle (on the UI thread), which closes it.</summary>
        public static void OnModal(Action action, Action<Form> handle)
        {
            Run(() =>
            {
                var seen = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && f.Visible && seen.Add(f)) handle(f);
                };
                timer.Start();
                try { action(); } finally { timer.Dispose(); }
            });
        }

        [DllImport("libX11")]
        static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        /// <summary>The shown MDI child drawn on top: the stacking of Mono's X11 windows, which its child list and ActiveMdiChild need not match.</summary>
        public static Form TopMdiChild(Form mdiParent)
        {
            Assembly swf = typeof(Control).Assembly;
            Type hwnd = swf.GetType("System.Windows.Forms.Hwnd");
            Func<Control, string, IntPtr> window = (c, name) => (IntPtr)hwnd.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { c.Handle }));
            IntPtr display = (IntPtr)swf.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            IntPtr root, parent, children, client = window(mdiParent.Controls.OfType<MdiClient>().Single(), "client_window");
            int n;
            lock (swf.GetType("System.Windows.Forms.XplatUIX11").GetField("XlibLock", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
                XQueryTree(display, client, out root, out parent, out children, out n);
            for (int i = n - 1; i >= 0; i--)
            {
                Form f = mdiParent.MdiChildren.FirstOrDefault(x => x.Visible && window(x, "whole_window") == Marshal.ReadIntPtr(children, i * IntPtr.Size));
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>Text of a message box window (null for other windows).</summary>
        public static string MessageBoxText(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : (string)text.GetValue(f);
        }

        /// <summary>Runs action on the UI thread, answers each message box it shows with the next answer (the last repeats; default OK)
        /// and returns their texts, one per line.</summary>
        public static string AnswerMessageBoxes(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            OnModal(action, f =>
            {
                string t = MessageBoxText(f);
                if (t == null) return;
                texts.Add(t);
                f.DialogResult = answers.Length == 0 ? DialogResult.OK : answers[Math.Min(texts.Count, answers.Length) - 1];
            });
            return string.Join("\n", texts);
        }
    }
}
