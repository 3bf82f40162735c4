// Stand-in for the Excel automation objects (Excel.ApplicationClass) that open an import template for the user.
using System.Collections.Generic;

namespace Excel
{
    /// <summary>Keeps the opened files instead of starting Excel.</summary>
    public class ApplicationClass
    {
        private Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        /// <summary>File names passed to Open.</summary>
        public static readonly List<string> Opened = new List<string>();

        public object Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Opened.Add(Filename.ToString());
            return null;
        }
    }
}
