/*
 * Tests for the stock count sheet (20010), the count adjustment sheet (20020) and its list
 * (20021), each driving a form opened with Open on the one UI thread and then checking the
 * database with Value queries and the form's DataSet. Every click, pick and scan runs inside
 * Ui.AnswerMessageBoxes, Ui.Run or Ui.OnModal, so modal windows get answered; results the
 * assertions need are copied into locals inside those delegates and checked after they return.
 * Tests that seed rows with Sql use fixed SheetIDs 9601 to 9604.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>Sheets 20010 (stock count), 20020 (count adjustment), 20021 (its list) and 20022 (copy of counts).</summary>
    public class StockCountTests
    {
        /// <summary>
        /// Setting IsModified before DoValidate makes the editor validate the code as it would
        /// after typed input, so the form reacts to the pick and not just to a changed value.
        /// </summary>
        static void Pick(object form, string editor, string code)
        {
            var e = F<BaseEdit>(form, editor);
            e.EditValue = code; e.IsModified = true; e.DoValidate();
        }

        /// <summary>
        /// Puts the barcode in the scan box and delivers an Enter key press to it, the same key a
        /// scanner ends its input with.
        /// </summary>
        static void Scan(object form, string barcode)
        {
            var t = F<TextEdit>(form, "txtBarCode");
            t.Text = barcode;
            Call(t, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        // A new line whose goods are picked in the 1031 search opened from its goods cell.
        static void AddPicked(FormBase f, GridView gv, string code)
        {
            // Adds a line, then opens the editor of the focused cell; the cast to ButtonEdit
            // throws if that cell is not a button editor, so the goods cell must be the one
            // focused after Add.
            f.ToolBar.Items["Add"].PerformClick();
            gv.ShowEditor();
            var be = (ButtonEdit)gv.ActiveEditor;
            // The first button opens the goods search form; it is filled with the code, searched
            // and confirmed, which writes the picked goods into the new line.
            be.PerformClick(be.Properties.Buttons[0]);
            var s = Child<P001.M030.F001>();
            F<TextEdit>(s, "txt_Name").Text = code;
            s.Search();
            Click(s, "btn_OK");
        }

        /// <summary>
        /// The header is the first row of the main table; this throws if the form holds no header
        /// row.
        /// </summary>
        static DataRow Head(FormBase f) { return f.ds.Tables[f.MainTableName].Rows[0]; }

        // The picked warehouse's name shows at once; the 1031 search fills the line (大类 too); the same goods on two lines are merged on save, the header total follows.
        [Fact]
        public void CountSheetPicksScansSavesPostsAndUndoes()
        {
            // Adding A10001M twice and scanning one barcode twice gives repeated goods, which the
            // save must report and merge.
            FormBase f = Open("20010");
            string store = null, bb = null;
            // The store name and the 大类 value are read inside the delegate, on the UI thread, and
            // asserted only after all message boxes have been answered.
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                Pick(f, "pceb_Storage", "S01");
                store = F<Control>(f, "txt_Storage").Text;
                GridView gv = F<GridView>(f, "gv_Detail");
                for (int i = 0; i < 2; i++)
                    AddPicked(f, gv, "A10001M");
                bb = Convert.ToString(gv.GetRowCellValue(gv.FocusedRowHandle, "BBname"));
                Scan(f, "6901000000021");
                Scan(f, "6901000000021");
                f.ToolBar.Items["Save"].PerformClick();
            });
            Assert.EndsWith("的商品重复,系统将自动合并！", msg);
            Assert.Equal(new[] { "总仓", "上装" }, new[] { store, bb });
            // Form data is read through Ui.Run because the DataSet belongs to the UI thread.
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Assert.Matches("^[0-9]{14}$", (string)Value("select SheetCode from BST_InventorySmallSheet where SheetID=" + id));
            // Four entered lines leave two detail rows, so each repeated pair was merged into one
            // row.
            Assert.Equal(2L, Convert.ToInt64(Value("select count(*) from BST_InventorySmallDetail where SheetID=" + id)));
            Assert.Equal(2m, Value("select NewQuantity from BST_InventorySmallDetail where SheetID=" + id + " and GCodeID=4"));
            Assert.Equal(20m, Value("select OldQuantity from BST_InventorySmallDetail where SheetID=" + id + " and GCodeID=2"));
            // The header DiffQuantity must equal the total of the saved lines' differences.
            Assert.Equal(-23m, Value("select DiffQuantity from BST_InventorySmallSheet where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            // Value's result is compared with a boxed int, so this passes only if the query
            // returns an int; a long 1 would not be equal.
            Assert.Equal(1, Value("select StatusID from BST_InventorySmallSheet where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_InventorySmallSheet where SheetID=" + id));
        }
    
        // A line deleted before a save that merges repeated goods is deleted in the database too.
        [Fact]
        public void CountLineDeletedBeforeMergingSaveIsDeleted()
        {
            FormBase f = Open("20010");
            // Two scanned goods are saved first so the later delete removes a row that already
            // exists in the database.
            Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S01"); Scan(f, "6901000000011"); Scan(f, "6901000000012"); f.ToolBar.Items["Save"].PerformClick(); });
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Ui.AnswerMessageBoxes(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                // First throws if no line holds A10001S, which keeps the test from deleting the
                // wrong line.
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => gv.GetRowCellValue(i, "GCodeCode").ToString() == "A10001S");
                f.ToolBar.Items["Delete"].PerformClick();
                AddPicked(f, gv, "A10001M");
                f.ToolBar.Items["Save"].PerformClick();
            }, DialogResult.OK);
            // One row left means the deleted line is gone from the database and not only from the
            // grid.
            Assert.Equal(1L, Convert.ToInt64(Value("select count(*) from BST_InventorySmallDetail where SheetID=" + id)));
        }

        // 新单 while the database refuses the save (a description too long): the sheet and its line stay.
        [Fact]
        public void CountRefreshKeepsSheetWhoseSaveFails()
        {
            FormBase f = Open("20010");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                Pick(f, "pceb_Storage", "S01");
                Scan(f, "6901000000011");
                // 300 characters are more than the database takes for Description, so the save
                // attempted by 新单 fails.
                Head(f)["Description"] = new string('x', 300);
                f.ToolBar.Items["Refresh"].PerformClick();
            });
            Assert.Contains("Description", msg);
            // After the failed save the line is still in the form's detail table.
            Assert.Equal(1, Ui.Run(() => f.ds.Tables["BST_InventorySmallDetail"].Rows.Count));
        }

        [Fact]
        public void RenumberedCountLinesReloadInNewOrder()
        {
            FormBase f = Open("20010");
            Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S01"); Scan(f, "6901000000011"); Scan(f, "6901000000012"); f.ToolBar.Items["Save"].PerformClick(); });
            // The handler runs for each modal window the click opens; here that is the renumber
            // dialog, where the second row is moved up and confirmed.
            Ui.OnModal(() => Click(f, "btn_ResetNO", "btn_Func"), d => { F<GridView>(d, "gv").FocusedRowHandle = 1; Click(d, "btn_Up"); Click(d, "btn_OK"); });
            Ui.AnswerMessageBoxes(() => f.ToolBar.Items["Save"].PerformClick());
            string id = Ui.Run(() => Head(f)["SheetID"].ToString());
            // The sheet is opened again by its id, so the order checked comes from what was saved,
            // not from the open form.
            var g = Ui.Run(() => (FormBase)ClientUtility.SheetManage.Open("20010", new object[] { id }, ClientSys.User.ParentForm));
            // The two lines come back swapped, in the order the dialog set.
            Assert.Equal(new object[] { "A10001M", "A10001S" }, Ui.Run(() => g.ds.Tables["BST_InventorySmallDetail"].Rows.Cast<DataRow>().Select(r => r["GCodeCode"]).ToArray()));
        }

        [Fact]
        public void PostingEmptyCountSheetIsRefused()
        {
            FormBase f = Open("20010");
            // Posting a sheet with no lines must be refused with the empty-detail message.
            string msg = Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S01"); Click(f, "btn_OK"); });
            Assert.EndsWith("单据明细条目不能为空", msg);
        }

        [Fact]
        public void CountSheetImportsTextFile()
        {
            string file = System.IO.Path.GetTempFileName();
            // Each line is a barcode and a counted quantity, so the import should total 3 + 4 = 7.
            System.IO.File.WriteAllText(file, "6901000000031,3\n6901000000032,4\n");
            FormBase f = Open("20010");
            // The sheet is saved before the import so its SheetID is known for the query below.
            Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S02"); f.ToolBar.Items["Save"].PerformClick(); });
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            ChooseFile(file, () => Click(f, "btn_SendTxt", "btn_Send"));
            Assert.Equal(7m, Value("select sum(NewQuantity) from BST_InventorySmallDetail where SheetID=" + id));
            Assert.Equal(2, Ui.Run(() => f.ds.Tables["BST_InventorySmallDetail"].Rows.Count));
        }

        [Fact]
        public void AdjustSheetShowsDifferencesAndPostsCountedStock()
        {
            // Locked stock of 14 for goods 3 in store 1; counting 17 gives a difference of 17 - 14
            // = 3.
            Sql("insert into FOT_LockStock (StoID, GCodeID, Quantity, LockDate) values (1, 3, 14, now())");
            FormBase f = Open("20020");
            string store = null;
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                PickPopup(f, "pceb_Storage", "S01");
                store = F<Control>(f, "txt_Storage").Text;
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "A10001L");
                Type(gv, 0, "NewQuantity", "17");
                f.ToolBar.Items["Save"].PerformClick();
                Click(f, "btn_LockQuantity", "btn_Func");
            });
            Assert.Equal("", msg);
            Assert.Equal("总仓", store);
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            // Status 7 is what the sheet holds after the lock quantity step and before posting.
            Assert.Equal(7, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            Assert.Equal(3m, Ui.Run(() => f.ds.Tables["BST_InventoryAdjustDetail"].Rows[0]["DiffQuantity"]));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            Assert.Equal(1, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            // Posting sets the balance to the counted 17; undoing brings it back to 15, the
            // balance before the post.
            Assert.Equal(17m, Value("select BalQuantity from BP_JXC_New where GCodeID=3 and StoID=1"));
            Assert.Equal(3m, Value("select DiffQuantity from BST_InventoryAdjustSheet where SheetID=" + id));   // the lines' total, kept by the post
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            Assert.Equal(15m, Value("select BalQuantity from BP_JXC_New where GCodeID=3 and StoID=1"));
            // The lock row is removed so later tests do not see it.
            Sql("delete from FOT_LockStock where StoID=1 and GCodeID=3");
        }

        // 是否多仓: A10001L on two lines of S01 and one of S02; the save merges the S01 lines and keeps the S02 line.
        [Fact]
        public void AdjustMergeKeepsSameGoodsOfOtherWarehouse()
        {
            FormBase f = Open("20020");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                PickPopup(f, "pceb_Storage", "S01");
                // With 是否多仓 checked each line names its own warehouse.
                F<CheckEdit>(f, "ce_IsMany").Checked = true;
                GridView gv = F<GridView>(f, "gv_Detail");
                string[] stores = { "S01", "S02", "S01" };
                for (int i = 0; i < 3; i++)
                {
                    if (i > 0) f.ToolBar.Items["Add"].PerformClick();
                    Type(gv, i, "GCodeCode", "A10001L");
                    Type(gv, i, "StoCode", stores[i]);
                    // Quantities 2, 3 and 4 go to S01, S02 and S01, so the merge gives S01 2 + 4 =
                    // 6 and leaves S02 at 3.
                    Type(gv, i, "NewQuantity", (i + 2).ToString());
                }
                f.ToolBar.Items["Save"].PerformClick();
            });
            Assert.EndsWith("序号为1、3、的商品重复,系统将自动合并！", msg);
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Assert.Equal("1:6.0000,2:3.0000", Value("select group_concat(concat(StoID,':',NewQuantity) order by StoID) from BST_InventoryAdjustDetail where SheetID=" + id));
        }

        // 新单 twice in a row: the second gives a fresh blank sheet too (the first dropped CertID and LockSheetID).
        [Fact]
        public void AdjustNewSheetTwiceGivesBlankSheet()
        {
            FormBase f = Open("20020");
            // No message box may appear across the two 新单 clicks.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => { f.ToolBar.Items["Refresh"].PerformClick(); f.ToolBar.Items["Refresh"].PerformClick(); }));
            // SheetID -1 is the value a new, unsaved header holds.
            Assert.Equal(-1, Ui.Run(() => Head(f)["SheetID"]));
        }

        [Fact]
        public void AdjustLineWithoutGoodsBlocksPost()
        {
            FormBase f = Open("20020");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                PickPopup(f, "pceb_Storage", "S01");
                // The lock step runs with the initial line holding no goods, so posting must list
                // what that line lacks.
                Click(f, "btn_LockQuantity", "btn_Func");
                Click(f, "btn_OK");
            });
            Assert.EndsWith("序号为[1]的条目信息不全，请检查:\r\n商品（必选）\r\n仓库（必选）", msg);
        }

        [Fact]
        public void CopyOfPostedCountFillsAdjustLines()
        {
            // A posted count sheet in store 1 whose lines count 6 and 9, for 15 in all.
            Sql("insert into BST_InventorySmallSheet (SheetID, SheetCode, SheetDate, AccDate, MakerID, AuditorID, SheetLocID, StatusID, InveStoID) values (9601, '9601', curdate(), now(), 1, 1, 1, 1, 1)");
            Sql("insert into BST_InventorySmallDetail (SheetID, DetailID, GCodeID, OldQuantity, NewQuantity, ShowOrder) values (9601, 1, 5, 8, 6, 1), (9601, 2, 6, 6, 9, 2)");
            FormBase f = Open("20020");
            Func<int> copy = () =>
            {
                // No is the answer given to the question the copy button asks on the fresh sheet.
                Ui.AnswerMessageBoxes(() => Click(f, "btn_Copy"), DialogResult.No);   // 否 on the fresh sheet goes on to the copy
                var c = Ui.Run(() => { var x = Child<P020.M020.F003>(); x.Search(); return x; });
                string msg = Ui.AnswerMessageBoxes(() =>
                {
                    // Every row of sheet 9601 in every table of the copy form is marked, so the
                    // whole sheet is copied.
                    foreach (DataTable t in c.ds.Tables) foreach (DataRow r in t.Select("SheetID=9601")) r["IsSelect"] = true;
                    Click(c, "btn_Copy");
                });
                Assert.EndsWith("单据复制成功", msg);
                // The newest header with a real SheetID is the sheet the copy just saved.
                return Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_InventoryAdjustSheet"].Select("SheetID<>-1").Last()["SheetID"]));
            };
            // Each copy must carry the same 15 into store 1, including the copy made while the
            // first copy is shown.
            int id = copy(), second = copy();   // the second copy is made while the first, saved, is shown
            Assert.Equal(15m, Value("select sum(NewQuantity) from BST_InventoryAdjustDetail where SheetID=" + id + " and StoID=1"));
            Assert.Equal(15m, Value("select sum(NewQuantity) from BST_InventoryAdjustDetail where SheetID=" + second + " and StoID=1"));
        }

        [Fact]
        public void AdjustListFindsSheetByStatusAndOpensIt()
        {
            // An adjust sheet with status 2, which the status filter below must find.
            Sql("insert into BST_InventoryAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, SheetLocID, StatusID, DefaultStoID, RangeType) values (9602, '9602', curdate(), 1, 1, 2, 1, '0,0')");
            FormBase l = Open("20021");
            Ui.Run(() => { F<ImageComboBoxEdit>(l, "icbe_Status").EditValue = 2; l.ToolBar.Items["Search"].PerformClick(); });
            Assert.Contains("9602", Ui.Run(() => l.ds.Tables["BST_InventoryAdjustSheet"].Rows.Cast<DataRow>().Select(r => r["SheetCode"].ToString()).ToList()));
            var f = Ui.Run(() =>
            {
                // The binding source is moved to the row of sheet 9602 before OK; Select()[0]
                // throws if the search did not return it.
                F<BindingSource>(l, "bsMain").Position = l.ds.Tables["BST_InventoryAdjustSheet"].Rows.IndexOf(l.ds.Tables["BST_InventoryAdjustSheet"].Select("SheetID=9602")[0]);
                Click(l, "btn_OK");
                return Child<P020.M020.F001>();
            });
            // The opened sheet form must be showing sheet 9602.
            Assert.Equal(9602, Ui.Run(() => ((DataRowView)F<BindingSource>(f, "bsMain").Current)["SheetID"]));
        }

        // 载入抄库商品 on T9603, opened from 20021 after T9604 whose line holds A10001S (GCodeID 1) of S01: the goods come onto T9603 too.
        [Fact]
        public void LoadLockGoodsSkipsOnlyLinesOfCurrentSheet()
        {
            // Both codes start with T960, so one search returns both sheets; only T9604 has a
            // line, goods 1 in store 1.
            Sql("insert into BST_InventoryAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, SheetLocID, StatusID, DefaultStoID, RangeType) values (9603, 'T9603', curdate(), 1, 1, 0, 1, '0,0'), (9604, 'T9604', curdate(), 1, 1, 0, 1, '0,0')");
            Sql("insert into BST_InventoryAdjustDetail (SheetID, DetailID, GCodeID, StoID, ShowOrder, OldQuantity, NewQuantity) values (9604, 1, 1, 1, 1, 10, 10)");
            FormBase l = Open("20021");
            var f = Ui.Run(() =>
            {
                F<Control>(l, "txtSheetID").Text = "T960";
                l.ToolBar.Items["Search"].PerformClick();
                // OK opens T9604, the first row, and Next then moves the form to T9603.
                Click(l, "btn_OK");   // the list is newest first: T9604, then T9603
                var x = Child<P020.M020.F001>();
                x.ToolBar.Items["Next"].PerformClick();
                return x;
            });
            // The load dialog is confirmed at once; Assert.Single fails on zero and on repeated
            // lines of goods 1 on T9603.
            Ui.OnModal(() => Click(f, "btn_LoadLockGoods"), d => Click(d, "btn_OK"));
            Assert.Single(Ui.Run(() => f.ds.Tables["BST_InventoryAdjustDetail"].Select("SheetID=9603 and GCodeID=1")));
        }
    }
}
