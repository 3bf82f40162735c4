/*
 * Extends the DevExpress data navigator so its buttons move the focus of an attached GridView and,
 * when the grid's last loaded row is reached, ask the subscriber for more rows through
 * PaginationEvent. The click handler counts the rows in the grid's DataSource and picks an action
 * from the button's ImageIndex. Before a load, it sets startRow and maxRows so the subscriber can
 * read them through StartRow and MaxRows. The caller must set TotalRows, which decides whether
 * more rows remain and feeds the "row of total" caption written by DispalyText.
 */
using DevExpress.XtraEditors;
using ClientUtility;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace P001.GALSATIX
{
    /// <summary>
    /// 浏览器控制
    /// </summary>
    public class MyDataNavigator : DataNavigator
    {
        
        /// <summary>
        /// 总数
        /// </summary>
        private int totalRows = 0;
        /// <summary>
        /// 起始行
        /// </summary>
        private int startRow = 0;
        /// <summary>
        /// 最大行
        /// </summary>
        private int maxRow = 20;
        /// <summary>
        /// Rows requested per load. Every click first overwrites it with the user's page size, and
        /// the next button sets it to 1 before loading.
        /// </summary>
        private int maxRows = 20;
        /// <summary>
        /// Must be assigned before any button is clicked, because the click handler dereferences it
        /// with no check.
        /// </summary>
        private GridView gridView = null;
        /// <summary>
        /// 否是分页
        /// </summary>
        private bool isFlag = false;
        /// <summary>
        /// Invoked with no arguments when more rows are needed. startRow and maxRows are set
        /// beforehand so the subscriber can read them through the properties.
        /// </summary>
        public delegate DataTable PagerEvent();  //分页委托
        public PagerEvent PaginationEvent;
        /// <summary>
        /// 总数
        /// </summary>
        public int TotalRows
        {
            get { return totalRows; }
            set { totalRows = value; }
        }
        /// <summary>
        /// 起始行
        /// </summary>
        public int StartRow
        {
            get { return startRow; }
            set { startRow = value; }
        }
        /// <summary>
        /// 最大行
        /// </summary>
        public int MaxRow
        {
            get { return maxRow; }
            set { maxRow = value; }
        }
        /// <summary>
        /// 每次查询的行
        /// </summary>
        public int MaxRows
        {
            get { return maxRows; }
            set { maxRows = value; }
        }

        public GridView GridView
        {
            get { return gridView; }
            set { gridView = value; }
        }

        #region 构造器
        /// <summary>
        /// 构造器
        /// </summary>
        public MyDataNavigator()
        {
            this.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.Name = "myDataNavigator";
            this.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(MyDataNavigator_ButtonClick);
        }

        /// <summary>
        /// Detaches the handler the constructor attached. Delegates to the same method on the same
        /// instance compare equal, so this new delegate removes the original.
        /// </summary>
        public void RemoveButtonClick()
        {
            ButtonClick -= new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(MyDataNavigator_ButtonClick);
        }

        #endregion

        #region 属性
        public bool IsFlag
        {
            get { return isFlag; }
            set { isFlag = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 浏览按钮点击后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyDataNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                maxRows = ClientSys.User.PageSize;
                int t = e.Button.ImageIndex;
                if(gridView.GridControl.DataSource == null) return;
                int gridViewCount = 0;
                // Counts loaded rows from a DataTable and otherwise casts to BindingSource. Any
                // other source makes the cast null, and the resulting exception is caught
                // silently, so the click does nothing.
                if (gridView.GridControl.DataSource is DataTable)
                {
                    gridViewCount = (gridView.GridControl.DataSource as DataTable).Rows.Count;
                }
                else
                {   
                    gridViewCount = (gridView.GridControl.DataSource as BindingSource).Count;
                }
                if (t == 0) //首行按钮
                {
                    gridView.FocusedRowHandle = 0;
                }
                else if (t == 5) //尾行按钮
                {
                    // Reduces to the loaded row count, e.g. 20 + 40 - 20 = 40, so a load continues
                    // after the rows already present.
                    startRow = maxRows + gridViewCount - maxRows;
                    if (isFlag)
                    {
                        if (startRow == 200) startRow = 0;
                    }
                    if (!gridView.IsLastRow)
                    {
                        gridView.MoveLast();
                    }
                    else
                    {
                        // More rows remain only while fewer are loaded than TotalRows. Otherwise
                        // the click ends without refreshing the caption.
                        if (gridViewCount < totalRows)//判断GridView是否有滚动到底
                        {
                            PaginationEvent();
                            gridView.MoveLast();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else if (t == 1) //上一条按钮
                {
                    gridView.MovePrev();
                }
                else if (t == 4)
                {
                    // At the last row, next loads one more row starting at the current count and
                    // moves onto it. At any other row it just steps forward.
                    if (gridView.IsLastRow)  //按下一按钮时判断GridView是否到底
                    {
                        startRow = gridViewCount;
                        maxRows = 1;
                        PaginationEvent();
                        gridView.MoveLast();
                    }
                    else
                    {
                        gridView.MoveNext();
                    }
                }
                DispalyText(gridView.FocusedRowHandle + 1);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 显示提示文本
        /// </summary>
        /// <param name="row"></param>
        public void DispalyText(int row)
        {
            // A zero total, or the value -999998 for row, shows row 0. E.g. focused handle 4
            // passes row 5, and with totalRows 120 the caption reads 第 5 条 共 120 条.
            if (totalRows == 0 || row == -999998)
            {
                row = 0;
            }
            this.TextStringFormat = "第 " + row + " 条 共 "+ totalRows + " 条";
        }
        //计算总页数
        private int GetTotalPage()
        {
            // Ceiling division: 45 rows at 20 per page gives (45 + 19) / 20 = 3 pages.
            return (totalRows + MaxRows - 1) / MaxRows;
        }

        //计算当前页
        private int GetPage()
        {
            return (maxRow) / MaxRows;
        }
        #endregion
    }
}
