/*
 * Drives the PDF-operations window (FrmMainPdfOther) as a user would. Files go in through
 * AddPdfFile, the left menu picks the operation, and the start button, the right-click menu or the
 * state cell sets passwords and starts the batch. Each test then checks the row's model, its state
 * text and the PDFs written, which are read back with PdfPig. The constructor clears the static
 * member info and turns the custom output folder off, so outputs land beside the sources; Dispose
 * puts both back. The class is in the "MyInfo" xUnit collection, so it does not run alongside
 * other classes in that collection that change the same statics.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QData;
using AldaDex.QModel;
using BelvoTia.IControl;
using DSkin.Controls;
using DSkin.DirectUI;
using Geeky_PdfClass;
using ServiceComponents.Model;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Exceptions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The window of main tile 3 (PDF的其他操作): each operation chosen in its left menu and started from
    /// its buttons, its file list, and the rules those jobs rest on.
    /// </summary>
    [Collection("MyInfo")]
    public class FrmMainPdfOtherTests : IDisposable
    {
        /// <summary>
        /// A directory from TestPdf.TempDir holds the sources, and, with the custom folder off, the
        /// outputs too.
        /// </summary>
        private readonly string dir = TestPdf.TempDir();
        /// <summary>
        /// The static values from before the test are kept here so that Dispose can restore them.
        /// </summary>
        private readonly SystemConfig _config = SystemConfigHelper.SystemConfig;
        private readonly UserInfo _vip = VipClass.MyInfo;
        private readonly FrmMainPdfOther frm;
        /// <summary>
        /// Answers every membership prompt with Cancel. Its Seen list counts the prompts, which
        /// some tests assert.
        /// </summary>
        private readonly Ui.Answerer<FrmVipMessageBox> upsell;

        public FrmMainPdfOtherTests()
        {
            // Not a member, outputs beside the sources: nothing is saved.
            VipClass.MyInfo = null;
            SystemConfigHelper.SystemConfig = new SystemConfig { IsCustomFolder = false };
            // Closes the membership prompt that follows a finished batch.
            upsell = Ui.Answer<FrmVipMessageBox>(f => DialogResult.Cancel);
            // As FrmMain opens tile 3.
            FrmMain.FrmMainPdfOther = new FrmMainPdfOther();
            // The window is stored in FrmMain's static field before it is shown, and Dispose
            // clears that field again.
            frm = FrmMain.FrmMainPdfOther;
            frm.Show();
        }

        public void Dispose()
        {
            // The window is disposed first, then the answerer, and last the statics are restored
            // from the saved values.
            frm.Dispose();
            upsell.Dispose();
            FrmMain.FrmMainPdfOther = null;
            SystemConfigHelper.SystemConfig = _config;
            VipClass.MyInfo = _vip;
        }

        /// <summary>
        /// The file list is a private field, read by name.
        /// </summary>
        private DSkinGridList Grid => Ui.Field<DSkinGridList>(frm, "GridFileList");

        /// <summary>
        /// Makes a two-page PDF in the test directory; a password gives a protected file.
        /// </summary>
        private string Pdf(string name, string password = null) => TestPdf.Make(Path.Combine(dir, name), password);

        /// <summary>Adds the files through the window and waits for their page counts.</summary>
        private QFileModel[] Add(params string[] files)
        {
            foreach (string f in files)
                frm.AddPdfFile(f);
            // The models are taken from the rows' Tag values only after every file has been added,
            // so files refused along the way leave no row.
            QFileModel[] models = Grid.Rows.Select(r => (QFileModel)r.Tag).ToArray();
            // Page counts are filled in after the add, so the helper waits until each model has a
            // count above zero.
            Ui.Pump(() => models.All(m => m.PageCount > 0), 20);
            return models;
        }

        /// <summary>A click on a left-menu entry.</summary>
        private void Menu(string caption)
        {
            IBootStrapItem item = Ui.Field<BelvoTiaBootStrap>(frm, "iMenuList1").MenuItems.Single(i => i.MenuText == caption);
            // Calls the item's mouse-down handler by name with null sender and arguments. The
            // assertion after it confirms the window took the choice.
            Ui.Call(item, "ItemMouseDown", null, null);
            Assert.Equal(caption, frm.FindSelectedMenuCaption());
        }

        /// <summary>开始转换 under the list; waits until the batch has ended and the button is free again.</summary>
        private void Start(QFileModel[] models)
        {
            Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
            // The batch counts as over only when every model reaches Changed and the button's text
            // is back to 开始转换.
            Ui.Pump(() => models.All(m => m.ChangedState == ChangedState.Changed) && Ui.Field<BelvoTiaButton>(frm, "BtnStart").Text == "开始转换", 30);
        }

        /// <summary>An item of the row's right-click menu, on the selected row.</summary>
        private void Context(DSkinGridListRow row, string item)
        {
            // The row is selected first because the menu handler acts on the selected row. The
            // sender is the menu item field named item + "ToolStripMenuItem".
            Grid.SelectedItem = row;
            Ui.Call(frm, "MenuToolItemClick", Ui.Field<ToolStripMenuItem>(frm, item + "ToolStripMenuItem"), EventArgs.Empty);
        }

        /// <summary>
        /// The state text is the LblStartEnd label inside cell 5's control.
        /// </summary>
        private static string State(DSkinGridListRow row) => Ui.Field<DuiLabel>(row.Cells[5].CellControl, "LblStartEnd").Text;

        /// <summary>A click on the state text (设置密码 opens the password dialog there).</summary>
        private static void ClickState(DSkinGridListRow row) => Click(Ui.Field<DuiBaseControl>(row.Cells[5].CellControl, "duiBaseControl1"));

        private static void Click(DuiBaseControl c) => Ui.Call(c, "RaiseMouseClick", new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        private static Ui.Answerer<FrmPassword> Password(string pwd) => Ui.Answer<FrmPassword>(f => { f.Password = pwd; return DialogResult.OK; });

        private static string Message(FrmMessageBox box) => Ui.Field<Control>(box, "LblMsg").Text;

        private static int Pages(string pdf, string password = null)
        {
            // With no password, the file is opened with an empty one.
            using (var doc = PdfDocument.Open(pdf, new ParsingOptions { Password = password ?? "" }))
                return doc.NumberOfPages;
        }

        [Fact]
        public void ExtractPages_TheChosenPagesGoToANewPdfBesideTheSource()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            DSkinGridListRow row = Grid.Rows.Single();
            // Cell 3 shows the two pages. Column 4, the page picker, is visible for the operation
            // selected when the window opens.
            Assert.Equal(2, row.Cells[3].Value);
            Assert.True(Grid.Columns[4].Visble);
            // The page-choice cell tells how many pages go on: all of them until the picker narrows it.
            Ui.Pump(() => Ui.Field<DuiButton>(row.Cells[4].CellControl, "duiButton1").ToolTip == "已选择2页", 10);

            // Keeping only page 2 gives a one-page output. Its text comes from the source's second
            // page.
            m.PageCase = new[] { 2 }; // as the picker's OK leaves it
            Start(new[] { m });

            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal("完成 (打开)", State(row));
            // a.pdf itself is in the output folder, so the copy is numbered.
            Assert.Equal(Path.Combine(dir, "a_0.pdf"), m.OutFileName);
            using (var doc = PdfDocument.Open(m.OutFileName))
            {
                Assert.Equal(1, doc.NumberOfPages);
                Assert.Contains("Apple", doc.GetPage(1).Text);
            }
            // The single finished batch brought exactly one membership prompt.
            Assert.Single(upsell.Seen);
        }

        [Fact]
        public void Split_EachPageBecomesAPdfInAFolderNamedAfterTheSource()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            Menu("PDF分割");
            Start(new[] { m });

            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // Splitting writes no single file: OutFileName is the folder dir\a, which holds
            // a_1.pdf and a_2.pdf with one page each.
            Assert.Equal(Path.Combine(dir, "a"), m.OutFileName);
            Assert.Equal(new[] { "a_1.pdf", "a_2.pdf" }, Directory.GetFiles(m.OutFileName).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(1, Pages(Path.Combine(m.OutFileName, "a_2.pdf")));
        }

        [Fact]
        public void Merge_TwoRowsOneWithItsPassword_GiveOnePdfOfAllPages()
        {
            QFileModel[] models = Add(Pdf("a.pdf"), Pdf("b.pdf", "pw"));
            DSkinGridListRow locked = Grid.Rows[1];
            // The protected row shows 设置密码 until a password is given.
            Ui.Pump(() => State(locked) == "设置密码", 10);
            using (Password("pw"))
                ClickState(locked);
            // The right password changes the state to 已设置密码 and sets IsPasswordOk on the model.
            Assert.Equal("已设置密码", State(locked));
            Assert.True(models[1].IsPasswordOk);

            Menu("PDF合并");
            Start(models);

            // Every row ends up with the same output, 合并Pdf.pdf in the source folder.
            string merged = Path.Combine(dir, "合并Pdf.pdf");
            foreach (DSkinGridListRow row in Grid.Rows)
            {
                Assert.Equal(ChangedResult.Success, ((QFileModel)row.Tag).ChangedResult);
                Assert.Equal("完成 (打开)", State(row));
                Assert.Equal(merged, ((QFileModel)row.Tag).OutFileName);
            }
            using (var doc = PdfDocument.Open(merged))
            {
                // Two pages each make four. Page 3 is b.pdf's first page, so it carries
                // TestPdf.Latin.
                Assert.Equal(4, doc.NumberOfPages);
                Assert.Contains(TestPdf.Latin, doc.GetPage(3).Text);
            }
        }

        [Fact]
        public void RemovePassword_WithThePasswordSetFromTheRightClickMenu_WritesAnOpenCopy()
        {
            QFileModel m = Add(Pdf("b.pdf", "pw")).Single();
            // Before its password is known, the protected file is counted as 1 page.
            Assert.True(m.IsNeedPassword);
            Assert.Equal(1, m.PageCount);
            using (Password("pw"))
                Context(Grid.Rows[0], "设置密码");
            // Once the password is set from the right-click menu, the real count of 2 appears in
            // the model and in cell 3, and PageCase becomes all pages, {1, 2}.
            Assert.Equal(2, m.PageCount);
            Assert.Equal(2, Grid.Rows[0].Cells[3].Value);
            Assert.Equal(new[] { 1, 2 }, m.PageCase);

            Menu("PDF解除密码");
            Start(new[] { m });

            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // b.pdf itself is in the output folder, so the copy is numbered b_0.
            Assert.Equal(Path.Combine(dir, "b_0.pdf"), m.OutFileName);
            Assert.Equal(2, Pages(m.OutFileName));
        }

        [Fact]
        public void Encrypt_AfterAPasswordIsSetInTheStateCell_TheCopyOpensOnlyWithIt()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            DSkinGridListRow row = Grid.Rows[0];
            Menu("PDF加密");
            // The state cell shows 设置密码 as soon as PDF加密 is chosen.
            Assert.Equal("设置密码", State(row));
            using (Password("secret"))
                ClickState(row);
            Assert.Equal("已设置密码", State(row));

            Start(new[] { m });

            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal(Path.Combine(dir, "a_0.pdf"), m.OutFileName);
            // The copy opens only with the new password, and then shows both pages.
            Assert.Throws<PdfDocumentEncryptedException>(() => Pages(m.OutFileName));
            Assert.Equal(2, Pages(m.OutFileName, "secret"));
        }

        [Fact]
        public void ExtractImages_FromTheRightClickStart_SavesThePageImagesInAFolder()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            Menu("PDF图片提取");
            // The right-click 开始转换 starts the same batch as the button does. The wait below also
            // needs the one prompt that follows the batch.
            Context(Grid.Rows[0], "开始转换");
            Ui.Pump(() => m.ChangedState == ChangedState.Changed && upsell.Seen.Count == 1, 30);

            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // The folder named after the source holds exactly one image. Its pixel at (20, 20) is
            // red.
            string image = Assert.Single(Directory.GetFiles(Path.Combine(dir, "a")));
            using (var img = new Bitmap(image))
                Assert.Equal(Color.Red.ToArgb(), img.GetPixel(20, 20).ToArgb());
        }

        [Fact]
        public void Compress_RoutineAndSeniorWithTheSlider_KeepEveryPage()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            Menu("PDF压缩");
            // The compression panel appears only for this operation.
            Assert.True(Ui.Field<Control>(frm, "PnlFileType").Visible);

            Start(new[] { m });
            // With nothing changed, the batch uses Routine compression.
            Assert.Equal(CompressType.Routine, m.Compress);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal(2, Pages(m.OutFileName));

            // Checking the advanced option and moving the slider to 3 shows 30% and gives Senior
            // with CompressDefinition 3.
            Ui.Field<CheckBox>(frm, "RbGjys").Checked = true;
            Ui.Field<DSkinTrackBar>(frm, "TbCompress").Value = 3;
            Assert.Equal("30%", Ui.Field<Control>(frm, "LblCompress").Text);
            Start(new[] { m });
            Assert.Equal(CompressType.Senior, m.Compress);
            Assert.Equal(3, m.CompressDefinition);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // The first run's a_0.pdf already exists, so this output is numbered a_1.
            Assert.Equal(Path.Combine(dir, "a_1.pdf"), m.OutFileName);
            Assert.Equal(2, Pages(m.OutFileName));
        }

        [Fact]
        public void FileList_AddsEachPdfOnce_LocksTheProtectedOne_RefusesEmptyFiles_DeletesAndClears()
        {
            string a = Pdf("a.pdf"), b = Pdf("b.pdf", "pw"), empty = Path.Combine(dir, "empty.pdf");
            File.WriteAllBytes(empty, new byte[0]);
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                // Of the four adds, the repeated a.pdf adds no row. empty.pdf is refused with one
                // message that names it, which leaves two rows: a with 2 pages, and the locked b
                // with 1.
                QFileModel[] models = Add(a, b, a, empty);
                Assert.Contains("empty.pdf", Message(Assert.Single(boxes.Seen)));
                Assert.Equal(new[] { 2, 1 }, models.Select(m => m.PageCount));
                Assert.Equal(new[] { false, true }, models.Select(m => m.IsNeedPassword));
                Ui.Pump(() => State(Grid.Rows[1]) == "设置密码", 10);
                // Tab 1 is shown while the list has rows, and tab 0 once it is emptied.
                Assert.Equal(1, Ui.Field<TabControl>(frm, "belvoTiaTabControl1").SelectedIndex);

                // 删除 on the first row renumbers the rest.
                Click(Ui.Field<DuiButton>(Grid.Rows[0].Cells[9].CellControl, "duiButton1"));
                // The remaining row is b, and its number in cell 0 is now 1.
                Assert.Equal(b, ((QFileModel)Grid.Rows.Single().Tag).Filename);
                Assert.Equal(1, Grid.Rows[0].Cells[0].Value);

                // Clearing is refused while a row converts, then asks and empties the list.
                models[1].ChangedState = ChangedState.Changing;
                // The refusal shows a message and leaves the row in place. The second ClearList
                // below asks first, and the OK answer empties the list.
                frm.ClearList();
                Assert.Equal("当前列表中有文件正在转换！", Message(boxes.Seen[1]));
                Assert.Single(Grid.Rows);
                models[1].ChangedState = ChangedState.None;
                frm.ClearList();
                Assert.Equal("您确定要清空列表中的所有项目吗？", Message(boxes.Seen[2]));
                Assert.Empty(Grid.Rows);
                Assert.Equal(0, Ui.Field<TabControl>(frm, "belvoTiaTabControl1").SelectedIndex);
            }
        }

        [Fact]
        public void ClosingWhileARowConverts_AsksFirst_AndTheRowStillEnds()
        {
            QFileModel m = Add(Pdf("a.pdf")).Single();
            Menu("PDF压缩");
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.Cancel))
            {
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Assert.Equal(ChangedState.Changing, m.ChangedState);
                Click(frm.CloseBox);
                Assert.Equal("当前列表中有文件正在转换,是否继续关闭？", Message(Assert.Single(boxes.Seen)));
                Assert.False(frm.IsDisposed);
            }
            // The first batch is left to finish before the second run, where the closing prompt is
            // answered with OK.
            Ui.Pump(() => m.ChangedState == ChangedState.Changed && Ui.Field<BelvoTiaButton>(frm, "BtnStart").Text == "开始转换", 30);

            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Assert.Equal(ChangedState.Changing, m.ChangedState);
                Click(frm.CloseBox);
                Assert.Single(boxes.Seen);
                // Answering OK disposes the window after exactly one prompt.
                Assert.True(frm.IsDisposed);
            }
            // The row's thread goes on without its window and still writes the output.
            Ui.Pump(() => m.ChangedState == ChangedState.Changed, 30);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal(2, Pages(m.OutFileName));
        }

        [Fact]
        public void Merge_NeedsTwoRowsAndEveryPassword_ElseNothingStarts()
        {
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                // With a single row, PDF合并 is refused with a message and the button stays 开始转换.
                QFileModel[] models = Add(Pdf("a.pdf"));
                Menu("PDF合并");
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Assert.Equal("至少需要两个文件才能合并，请添加需要合并的PDF文件！", Message(Assert.Single(boxes.Seen)));
                Assert.Equal("开始转换", Ui.Field<BelvoTiaButton>(frm, "BtnStart").Text);

                models = Add(Pdf("b.pdf", "pw"));
                // The wrong password "bad" sets the state to 密码错误 and shows 密码输入错误！.
                using (Password("bad"))
                    ClickState(Grid.Rows[1]);
                Assert.Equal("密码错误", State(Grid.Rows[1]));
                Assert.Equal("密码输入错误！", Message(boxes.Seen[1]));
                // A start with a row whose password is wrong is refused: no row leaves None, and
                // no merged file is written.
                Ui.Call(frm, "BtnStart_Click", null, EventArgs.Empty);
                Assert.Equal("有文件密码错误，请重新输入！", Message(boxes.Seen[2]));
                Assert.All(models, m => Assert.Equal(ChangedState.None, m.ChangedState));
                Ui.Pump(() => Ui.Field<BelvoTiaButton>(frm, "BtnStart").Text == "开始转换", 10);
                Assert.False(File.Exists(Path.Combine(dir, "合并Pdf.pdf")));
            }
        }

        [Fact]
        public void Encrypt_WithoutAPassword_WarnsAndWritesNothing_AndAProtectedSourceShowsEncrypted()
        {
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                QFileModel[] models = Add(Pdf("a.pdf"), Pdf("b.pdf", "pw"));
                using (Password("pw"))
                    ClickState(Grid.Rows[1]);
                Menu("PDF加密");
                // The state cell shows 设置密码 for the unprotected row and 加密文件 for the protected
                // one.
                Assert.Equal(new[] { "设置密码", "加密文件" }, Grid.Rows.Select(State));

                Start(models);
                // One warning is shown. The unprotected row keeps ChangedResult None, the
                // protected row ends with Error, and the folder still holds only the two sources.
                Assert.Equal("密码为空，请设置密码", Message(Assert.Single(boxes.Seen)));
                Assert.Equal(ChangedResult.None, models[0].ChangedResult);
                Assert.Equal("加密文件", State(Grid.Rows[1]));
                Assert.Equal(ChangedResult.Error, models[1].ChangedResult);
                Assert.Equal(new[] { "a.pdf", "b.pdf" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void MenuChoice_ShowsThePagePickerOnlyWhereItCounts_AndTheCompressionPanelOnlyForCompression()
        {
            Add(Pdf("a.pdf"));
            // The picker column is visible for exactly three operations: 提取PDF页面, PDF分割 and
            // PDF图片提取. The compression panel shows only for PDF压缩. Cell 5 reads 设置密码 for PDF加密 and
            // 开始 for every other operation.
            foreach (string menu in new[] { "提取PDF页面", "PDF分割", "PDF合并", "PDF解除密码", "PDF加密", "PDF图片提取", "PDF压缩" })
            {
                Menu(menu);
                Assert.Equal(menu == "提取PDF页面" || menu == "PDF分割" || menu == "PDF图片提取", Grid.Columns[4].Visble);
                Assert.Equal(menu == "PDF压缩", Ui.Field<Control>(frm, "PnlFileType").Visible);
                Assert.Equal(menu == "PDF加密" ? "设置密码" : "开始", Grid.Rows[0].Cells[5].Value);
            }
        }
    }
}
