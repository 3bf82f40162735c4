using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace HX.PublicModule
{
    /// <summary>Tab-page control of a query host: shares the host's DataSet and is loaded the first time it is shown.</summary>
    public class ModuleControl : DevExpress.XtraEditors.XtraUserControl
    {
        public DataSet ds;
        bool loaded;

        public ModuleControl() { }

        public ModuleControl(DataSet ds)
        {
            this.ds = ds;
        }

        /// <summary>Called by the host each time the tab is shown; binds the control (LoadControl) once.</summary>
        public void ShowControl()
        {
            Dock = DockStyle.Fill;
            if (loaded) return;
            loaded = true;
            LoadControl();
        }

        public virtual void LoadControl() { }
        public virtual void Search() { }
        /// <summary>Controls without a report of their own print nothing.</summary>
        public virtual void Print() { }

        public void ExportDetailToExcel(GridView view, string code)
        {
            FormBase.Export(view, code, true);
        }

        public void ExportToSvc(GridView view, string code)
        {
            FormBase.Export(view, code, false);
        }
    }

    /// <summary>Form that lets the user pick sheets and hands them to the caller through SheetCopyEvent.</summary>
    public class FormCopy : FormBase
    {
        public delegate void SheetCopy(DataSet ds);
        public SheetCopy SheetCopyEvent;
    }

    /// <summary>Sheet status values (StatusID).</summary>
    public enum BillState
    {
        New = 0,
        Post = 1,
        Cancel = 2,
        Lock = 7
    }

    /// <summary>Actions written to BP_SheetEvent.ActionID by AddEvent.</summary>
    public enum OperationEvents
    {
        Save = 0,
        Modify = 1,
        Post = 2,
        BackPost = 3,
        Cancel = 4,
        BackCancel = 5
    }
}
