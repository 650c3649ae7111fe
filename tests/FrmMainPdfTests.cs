/*
 * Drives the PDF-to-other-formats window through its private handlers, using the Ui reflection
 * helpers, and checks grid rows, QFileModel state and the files written to a temporary folder.
 * Each test opens a fresh window with Open and adds generated PDFs with Add, which waits for the
 * page count. It then picks a target with Menu or Check and runs Start, which pumps messages until
 * every row reports Changed. The field initialisers capture the shared state before the
 * constructor changes it, and Dispose restores it: SystemConfigHelper.SystemConfig,
 * VipClass.MyInfo, QueueManager.PdfQueueCount, FrmMain.FrmMainPdf and the settings file under
 * Config. The "MyInfo" collection makes xUnit run these tests one at a time with the other classes
 * in that collection, which touch the same statics.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QData;
using AldaDex.QModel;
using AldaDex.QTemplate;
using BelvoTia.IControl;
using DocumentFormat.OpenXml.Packaging;
using DSkin.Controls;
using DSkin.DirectUI;
using Geeky_PdfClass;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The window of main tile 1 (PDF转其他文件), driven through its own handlers: the file list, passwords,
    /// page choice, the output folder, every target, the row buttons and the close box.
    /// </summary>
    [Collection("MyInfo")]
    public class FrmMainPdfTests : IDisposable
    {
        /// <summary>
        /// The settings file the window writes its choices to, found beside the running program, so
        /// a test run changes it in place.
        /// </summary>
        private static readonly string ConfigFile = Path.Combine(Application.StartupPath, "Config", "SystemConfig.xml");
        /// <summary>
        /// Field initialisers run before the constructor body, so these three fields hold the
        /// values from before this test replaced them.
        /// </summary>
        private readonly SystemConfig _config = SystemConfigHelper.SystemConfig;
        private readonly ServiceComponents.Model.UserInfo _vip = VipClass.MyInfo;
        private readonly int _queue = QueueManager.PdfQueueCount;
        /// <summary>
        /// A null value records that no settings file existed, so Dispose deletes the one a test
        /// created instead of rewriting it.
        /// </summary>
        private readonly string _savedConfig = File.Exists(ConfigFile) ? File.ReadAllText(ConfigFile) : null;
        /// <summary>
        /// With IsCustomFolder false, the outputs land beside the sources in this folder, so the
        /// expected output paths are built from it.
        /// </summary>
        private readonly string _dir = Path.Combine(TestPdf.TempDir(), "My Docs");

        public FrmMainPdfTests()
        {
            // Signed out (first 5 pages), output beside the sources; a folder name with a space.
            SystemConfigHelper.SystemConfig = new SystemConfig { IsCustomFolder = false };
            VipClass.MyInfo = null;
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The window is disposed before the settings are restored, and the static is cleared
            // so that no later code sees a disposed window.
            FrmMain.FrmMainPdf?.Dispose();
            FrmMain.FrmMainPdf = null;
            SystemConfigHelper.SystemConfig = _config;
            VipClass.MyInfo = _vip;
            // The context-menu test sets the counter to 0, so it is put back for the tests that
            // follow.
            QueueManager.PdfQueueCount = _queue;
            // The choices a test makes are saved next to the runner: put the file back as it was.
            if (_savedConfig != null) File.WriteAllText(ConfigFile, _savedConfig);
            else if (File.Exists(ConfigFile)) File.Delete(ConfigFile);
        }

        /// <summary>The window as tile 1 creates it.</summary>
        private static FrmMainPdf Open()
        {
            // The window is stored where tile 1 keeps it, which also lets Dispose find and dispose
            // it.
            FrmMain.FrmMainPdf = new FrmMainPdf();
            FrmMain.FrmMainPdf.Show();
            return FrmMain.FrmMainPdf;
        }

        /// <summary>
        /// Writes a generated two-page PDF at this path, encrypted when a password is given, and
        /// returns the path.
        /// </summary>
        private string Pdf(string name, string password = null) => TestPdf.Make(Path.Combine(_dir, name), password);

        /// <summary>
        /// The grid is a private field, read by name through reflection.
        /// </summary>
        private static DSkinGridList Grid(FrmMainPdf f) => Ui.Field<DSkinGridList>(f, "GridFileList");

        /// <summary>
        /// Each grid row carries its QFileModel in Tag, and the tests read conversion state and
        /// output paths from it.
        /// </summary>
        private static QFileModel Model(FrmMainPdf f, int row) => (QFileModel)Grid(f).Rows[row].Tag;

        /// <summary>
        /// Column 4 is the state cell; its LblStartEnd text shows values such as "完成 (打开)", "设置密码"
        /// or "密码错误".
        /// </summary>
        private static string State(FrmMainPdf f, int row) => Ui.Field<DuiLabel>(Grid(f).Rows[row].Cells[4].CellControl, "LblStartEnd").Text;

        /// <summary>Adds the file with the window's add method and waits for its page count.</summary>
        private static QFileModel Add(FrmMainPdf f, string file)
        {
            // The file goes through the same add path the window's own add actions use, and it
            // becomes the last row.
            f.AddPdfFile(file);
            DSkinGridListRow row = Grid(f).Rows.Last();
            // The page count in column 2 is filled in later, so the wait stops a test from
            // starting a conversion before the pages are known; 20 is the wait limit passed to
            // Pump.
            Ui.Pump(() => (int)row.Cells[2].Value > 0, 20);
            return (QFileModel)row.Tag;
        }

        /// <summary>Picks a left-menu target as a click on it does.</summary>
        private static void Menu(FrmMainPdf f, int item)
        {
            // The handler reads which item is selected, so IsSelected is set first. Indexes used
            // here: 0 Word, 1 Excel, 2 PowerPoint, 3 HTML, 4 text, 5 images.
            Ui.Field<BelvoTiaBootStrap>(f, "iMenuList1").MenuItems[item].IsSelected = true;
            Ui.Call(f, "iMenuList1_MenuItemClick", null, null);
        }

        private static void Check(FrmMainPdf f, string radio) => Ui.Field<BelvoTiaRadioBox>(f, radio).Checked = true;

        /// <summary>开始转换, then waits until every row is done and the button is back (closing the upsell).</summary>
        private static void Start(FrmMainPdf f)
        {
            // Every upsell box shown inside the using block is answered with Cancel and recorded
            // in Seen.
            using (var vip = Ui.Answer<FrmVipMessageBox>(b => DialogResult.Cancel))
            {
                Ui.Call(f, "BtnStart_Click", null, EventArgs.Empty);
                // All three conditions must hold: every row Changed, the start button's caption
                // back to 开始转换, and at least one upsell seen, which the signed-out user gets.
                Ui.Pump(() => Grid(f).Rows.All(r => ((QFileModel)r.Tag).ChangedState == ChangedState.Changed)
                              && Ui.Field<Control>(f, "BtnStart").Text == "开始转换" && vip.Seen.Count > 0, 30);
            }
        }

        /// <summary>
        /// The control's click is raised by reflection as a single left click at 0,0.
        /// </summary>
        private static void Click(DuiBaseControl c) => Ui.Call(c, "RaiseMouseClick", new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        /// <summary>The row button of a QFileControlItem column (5 源目录, 6 输出, 8 删除).</summary>
        private static void RowButton(FrmMainPdf f, int row, int column) => Click(Ui.Field<DuiButton>(Grid(f).Rows[row].Cells[column].CellControl, "duiButton1"));

        /// <summary>Puts a stand-in opener first on the PATH; it records each path it is given in the returned file.</summary>
        private static string FakeOpener(out string path)
        {
            // The script is named xdg-open, the desktop opener the window starts; each run appends
            // its first argument as one line to opened.txt.
            string dir = TestPdf.TempDir(), log = Path.Combine(dir, "opened.txt"), opener = Path.Combine(dir, "xdg-open");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            // The wait makes sure the script is executable before any click can start it.
            Process.Start("chmod", "+x '" + opener + "'").WaitForExit();
            path = Environment.GetEnvironmentVariable("PATH");
            // The folder is put first in PATH, with ':' as the separator; the caller must restore
            // the returned old value, as the row-button test does in finally.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            return log;
        }

        [Fact]
        public void Word_DocAndDocx_ConvertIntoTheSourcesLinuxFolder_KeepingTheNamesCase_AndATakenNameGetsANumber()
        {
            FrmMainPdf f = Open();
            // Spaces in both the folder and the file name test that paths are passed through
            // whole.
            QFileModel m = Add(f, Pdf("My Report.pdf"));
            Assert.Equal("My Report.pdf", Grid(f).Rows[0].Cells[1].Value);
            // Column 1 shows the file name and column 2 the page count of the generated PDF, which
            // is 2.
            Assert.Equal(2, Grid(f).Rows[0].Cells[2].Value);
            // With no format radio changed, the Word target writes .doc, as ToFileExis confirms.
            Menu(f, 0);
            Start(f);
            Assert.Equal(FileExis.DOC, m.ToFileExis);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal("完成 (打开)", State(f, 0));
            Assert.Equal(Path.Combine(_dir, "My Report.doc"), m.OutFileName);
            // The .doc output holds the PDF's text as plain readable characters, so a plain text
            // read finds it.
            Assert.Contains("Hello", File.ReadAllText(m.OutFileName));
            // Again: the name is taken, so the output gets a number in the same folder.
            Start(f);
            // A second run on the same row: "My Report.doc" exists, so the output is numbered
            // "_0".
            Assert.Equal(Path.Combine(_dir, "My Report_0.doc"), m.OutFileName);
            Check(f, "RbDocx");
            Start(f);
            // Switching to .docx needs no number, because no .docx exists yet.
            Assert.Equal(Path.Combine(_dir, "My Report.docx"), m.OutFileName);
            // The .docx is opened read-only as a Word package, and its body text must include the
            // PDF's Chinese text.
            using (var doc = WordprocessingDocument.Open(m.OutFileName, false))
                Assert.Contains(TestPdf.Chinese, doc.MainDocumentPart.Document.Body.InnerText);
        }

        /// <summary>
        /// Each case pairs a left-menu index with the extension of the output that index writes
        /// next to the source.
        /// </summary>
        [Theory]
        [InlineData(1, ".xls")]
        [InlineData(2, ".ppt")]
        [InlineData(3, ".html")]
        [InlineData(4, ".txt")]
        public void OtherTargets_FromTheLeftMenu_WriteTheirFileWithThePdfsText(int item, string ext)
        {
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("Report.pdf"));
            Menu(f, item);
            Start(f);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            Assert.Equal(Path.Combine(_dir, "Report" + ext), m.OutFileName);
            string text;
            // Excel output is read with NPOI from the second sheet, second row, first cell.
            if (ext == ".xls")
                using (var fs = File.OpenRead(m.OutFileName))
                    text = new HSSFWorkbook(fs).GetSheetAt(1).GetRow(1).GetCell(0).StringCellValue;
            else if (ext == ".ppt")
                using (var ppt = PresentationDocument.Open(m.OutFileName, false))
                    text = string.Concat(ppt.PresentationPart.SlideParts.Select(s => s.Slide.InnerText));
            else
                text = File.ReadAllText(m.OutFileName);
            // The word "Apple" from the generated PDF must reach every format.
            Assert.Contains("Apple", text);
        }

        [Fact]
        public void Images_EachFormatRadio_WritesAFolderWithOnePicturePerPage()
        {
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("Report.pdf"));
            Menu(f, 5);
            // The radios and extensions are parallel arrays: index i picks both the radio to tick
            // and the extension expected.
            string[] radios = { "RbJPG", "RbPNG", "RbBMP", "RbGIF", "RbTIF", "RbEMF", "RbWMF" };
            string[] exts = { "jpg", "png", "bmp", "gif", "tif", "emf", "wmf" };
            for (int i = 0; i < radios.Length; i++)
            {
                Check(f, radios[i]);
                Start(f);
                Assert.Equal(ChangedResult.Success, m.ChangedResult);
                // A new folder each time: Report, Report(0), Report(1)...
                string folder = Path.Combine(_dir, i == 0 ? "Report" : "Report(" + (i - 1) + ")");
                // For images, OutFileName is the output folder with a trailing directory
                // separator, not a single file.
                Assert.Equal(folder + Path.DirectorySeparatorChar, m.OutFileName);
                // One picture per page, named by page number; the two-page PDF gives "1.ext" and
                // "2.ext", sorted so the check does not depend on file order.
                Assert.Equal(new[] { "1." + exts[i], "2." + exts[i] }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void ContextMenu_ConvertToExcel_OnAFreshCounter_ConvertsTheSelectedRowOnly_AndStartWaitsForTheStartedRow()
        {
            FrmMainPdf f = Open();
            Add(f, Pdf("A.pdf"));
            QFileModel b = Add(f, Pdf("B.pdf"));
            // The context-menu action works on the selected row, so B is selected before the item
            // is clicked.
            Grid(f).SelectedItem = Grid(f).Rows[1];
            // The counter is set to 0 for the "fresh counter" case this test names; Dispose
            // restores it.
            QueueManager.PdfQueueCount = 0;
            using (Ui.Answer<FrmVipMessageBox>(x => DialogResult.Cancel))
            {
                // The handler is shared by the menu items and acts on the item passed as sender.
                Ui.Call(f, "MenuToolItemClick", Ui.Field<ToolStripMenuItem>(f, "转换为ExcelToolStripMenuItem"), EventArgs.Empty);
                // Only B is waited for, because A is meant to stay untouched.
                Ui.Pump(() => b.ChangedState == ChangedState.Changed, 20);
            }
            // The context action also moves the left-menu selection to the Excel target.
            Assert.Equal("文件转Excel", f.FindSelectedMenuCaption());
            Assert.Equal(ChangedResult.Success, b.ChangedResult);
            Assert.True(File.Exists(Path.Combine(_dir, "B.xls")));
            // Row A stays in state None and gets no output, so only the selected row converted.
            Assert.Equal(ChangedState.None, Model(f, 0).ChangedState);
            Assert.False(File.Exists(Path.Combine(_dir, "A.xls")));

            // 开始转换 on A (to images), then B selected while A converts: the upsell waits for A.
            Menu(f, 5);
            Grid(f).SelectedItem = Grid(f).Rows[0];
            using (var vip = Ui.Answer<FrmVipMessageBox>(x => DialogResult.Cancel))
            {
                // The start item acts on row 0 (A); B is selected right after, while A is
                // converting.
                Ui.Call(f, "MenuToolItemClick", Ui.Field<ToolStripMenuItem>(f, "开始转换ToolStripMenuItem"), EventArgs.Empty);
                Grid(f).SelectedItem = Grid(f).Rows[1];
                // A busy UI thread holds A at its first label update, past the watcher's first look.
                System.Threading.Thread.Sleep(500);
                // The upsell must still appear once A finishes, even though the selection has
                // moved to B.
                Ui.Pump(() => vip.Seen.Count > 0, 20);
            }
            // A converts successfully even though it is no longer selected.
            Assert.Equal(ChangedResult.Success, Model(f, 0).ChangedResult);
        }

        [Fact]
        public void FileList_ButtonFolderAndDrop_AddOnlyNewPdfs_DeleteRenumbers_ClearAsksFirst()
        {
            FrmMainPdf f = Open();
            // The upper-case ".PDF" extension is still taken as a PDF.
            string a = Pdf("a.pdf"), b = Pdf("b.PDF");
            File.WriteAllText(Path.Combine(_dir, "notes.txt"), "not a pdf");
            // A zero-byte file with a .pdf name.
            File.WriteAllText(Path.Combine(_dir, "empty.pdf"), "");
            f.AddPdfFile(a);
            Assert.Equal(1, Grid(f).Rows.Count);
            // Adding the first file switches the tab control to page 1; clearing the list below
            // switches it back to 0.
            Assert.Equal(1, Ui.Field<BelvoTiaTabControl>(f, "belvoTiaTabControl1").SelectedIndex);
            // A drop takes only new PDFs; the empty PDF is refused with a message.
            string c = Pdf("c.pdf");
            // The drop holds a new PDF, a second new PDF, one already listed, a text file and the
            // empty PDF.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { b, c, a, Path.Combine(_dir, "notes.txt"), Path.Combine(_dir, "empty.pdf") }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Ui.Call(f, "dSkinBaseControl1_DragEnter", null, drop);
            // Dragging files over the window sets the drop effect to Link.
            Assert.Equal(DragDropEffects.Link, drop.Effect);
            using (var boxes = Ui.Answer<FrmMessageBox>(x => DialogResult.OK))
            {
                Ui.Call(f, "dSkinBaseControl1_DragDrop", null, drop);
                // Exactly one message box appears, naming empty.pdf; the text file is skipped
                // without a box.
                Assert.Contains("empty.pdf", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
            }
            // Sorted file names show each PDF listed once: the duplicate a.pdf was not added
            // again.
            Assert.Equal(new[] { a, b, c }, Grid(f).Rows.Select(r => ((QFileModel)r.Tag).Filename).OrderBy(n => n));
            // Both new rows must have their page count before a row is deleted.
            Ui.Pump(() => Grid(f).Rows.All(r => ((QFileModel)r.Tag).PageCount == 2), 20);

            // Column 8 is the row's delete button.
            RowButton(f, 0, 8);
            Assert.Equal(2, Grid(f).Rows.Count);
            // Column 0 numbers the rows from 1, and deleting the first row renumbers the rest as 1
            // and 2.
            Assert.Equal(new object[] { 1, 2 }, Grid(f).Rows.Select(r => r.Cells[0].Value));
            using (var boxes = Ui.Answer<FrmMessageBox>(x => DialogResult.Cancel))
            {
                // Clearing asks first; Cancel keeps both rows.
                f.ClearList();
                Assert.Equal("您确定要清空列表中的所有项目吗？", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
            }
            Assert.Equal(2, Grid(f).Rows.Count);
            using (Ui.Answer<FrmMessageBox>(x => DialogResult.OK))
                f.ClearList();
            Assert.Empty(Grid(f).Rows);
            // An empty list returns the tab control to page 0.
            Assert.Equal(0, Ui.Field<BelvoTiaTabControl>(f, "belvoTiaTabControl1").SelectedIndex);
        }

        [Fact]
        public void EncryptedPdf_ShowsTheLock_AWrongPasswordIsReported_TheRightOneCountsThePages_ThenItConverts()
        {
            FrmMainPdf f = Open();
            // Encrypted with the password "abc".
            f.AddPdfFile(Pdf("Secret.pdf", "abc"));
            QFileModel m = Model(f, 0);
            // Until it is unlocked the row shows 设置密码 and a page count of 1, and the model says a
            // password is needed and not yet accepted.
            Ui.Pump(() => State(f, 0) == "设置密码" && (int)Grid(f).Rows[0].Cells[2].Value == 1, 20);
            Assert.True(m.IsNeedPassword);
            Assert.False(m.IsPasswordOk);
            Assert.Equal(1, m.PageCount);

            // A wrong password from the state cell's prompt.
            using (Ui.Answer<FrmPassword>(p => { p.Password = "xyz"; Ui.Call(p, "BtnOk_Click", null, EventArgs.Empty); return DialogResult.OK; }))
            using (var boxes = Ui.Answer<FrmMessageBox>(x => DialogResult.OK))
            {
                // Clicking the state label is what opens the password prompt here.
                Ui.Call(Grid(f).Rows[0].Cells[4].CellControl, "LblStartEnd_MouseClick", null, new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("密码输入错误！", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
            }
            Assert.False(m.IsPasswordOk);
            // After a wrong password the state reads 密码错误 and the password is still not accepted.
            Assert.Equal("密码错误", State(f, 0));

            // The right one from the row's context menu, which starts from the password entered last.
            Grid(f).SelectedItem = Grid(f).Rows[0];
            using (var prompts = Ui.Answer<FrmPassword>(p => { p.Password = "abc"; Ui.Call(p, "BtnOk_Click", null, EventArgs.Empty); return DialogResult.OK; }))
            {
                Ui.Call(f, "MenuToolItemClick", Ui.Field<ToolStripMenuItem>(f, "设置密码ToolStripMenuItem"), EventArgs.Empty);
                // The context-menu path opens exactly one prompt.
                Assert.Single(prompts.Seen);
            }
            Assert.True(m.IsPasswordOk);
            Assert.Equal("已设置密码", State(f, 0));
            // Once unlocked, the real page count of 2 replaces the 1, in both the model and column
            // 2.
            Assert.Equal(2, m.PageCount);
            Assert.Equal(2, Grid(f).Rows[0].Cells[2].Value);

            Menu(f, 4);
            Start(f);
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // The text target writes Secret.txt beside the source, containing the decrypted PDF's
            // text.
            Assert.Contains("Apple", File.ReadAllText(Path.Combine(_dir, "Secret.txt")));
        }

        [Fact]
        public void PageChoice_ThumbnailsLoad_UntickingAPageInThePicker_ConvertsOnlyTheTickedOne()
        {
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("Report.pdf"));
            // Column 3 holds the page-choice control that opens the picker.
            var cell = (QFilePageChoice)Grid(f).Rows[0].Cells[3].CellControl;
            // The picker opens from inside the click handler below and the call does not return
            // until it closes, so this timer, ticking every 100 ms on the same thread, drives it
            // from within that call.
            var picker = new Timer { Interval = 100 };
            string loaded = null, count = null;
            picker.Tick += (s, e) =>
            {
                FrmPageChoice p = Application.OpenForms.OfType<FrmPageChoice>().FirstOrDefault(x => x.Visible);
                var list = p == null ? null : Ui.Field<DSkinListBox>(p, "belvoTiaListBox1");
                // Waits for a visible picker with at least two pages listed and belvoTiaPanel1
                // enabled, taken here as the sign that loading has finished.
                if (list == null || list.Items.Count < 2 || !Ui.Field<Control>(p, "belvoTiaPanel1").Enabled) return;
                // Stopped first so that a later tick cannot run this body a second time while it
                // clicks.
                picker.Stop();
                var pages = list.Items.Cast<QPageItem>().ToList();
                // Each page becomes title, then "+" if ticked or "-" if not, then "img" if it has
                // a thumbnail; for example "1+img,2+img".
                loaded = string.Join(",", pages.Select(x => x.titleName + (x.isChecked ? "+" : "-") + (x.Img != null ? "img" : "")));
                // A click on the second thumbnail unticks it; OK keeps the ticked pages.
                Ui.Call(pages[1], "duiPictureBox1_MouseClick", null, null);
                // The page count is read after the untick and before OK closes the picker.
                count = Ui.Field<DuiLabel>(p, "LblPageCount").Text;
                Ui.Call(p, "BtnOkClick", null, EventArgs.Empty);
            };
            picker.Start();
            // The timer is disposed once the click call returns, which means the picker has
            // closed.
            using (picker)
                Ui.Call(cell, "DuiButton1_MouseClick", null, new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Both pages arrive ticked with their thumbnails; after the click one page is counted.
            Assert.Equal("1+img,2+img", loaded);
            Assert.Equal("1", count);
            // PageCase keeps only the ticked page numbers, here page 1.
            Assert.Equal(new[] { 1 }, m.PageCase);
            Assert.Equal("已选择1页", Ui.Field<DuiLabel>(cell, "duiLabel1").Text);

            Menu(f, 4);
            Start(f);
            string text = File.ReadAllText(m.OutFileName);
            Assert.Contains(TestPdf.Latin, text);
            // Only page 1 converts: its Latin text is present, and "Apple", found when both pages
            // convert, is absent.
            Assert.DoesNotContain("Apple", text);
        }

        [Fact]
        public void OutputFolder_TheCustomFolderChoiceIsKeptInTheSettings_AndTakesTheOutputs()
        {
            // A second folder, also with a space in its name.
            string custom = Path.Combine(TestPdf.TempDir(), "Out Folder");
            Directory.CreateDirectory(custom);
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("Report.pdf"));
            // The folder path is typed before the radio is ticked, so the path is already there
            // when the choice is saved.
            Ui.Field<Control>(f, "TxtDirectoryPath").Text = custom;
            Check(f, "RbCustomFolder");
            Assert.True(SystemConfigHelper.SystemConfig.IsCustomFolder);
            // Ticking the radio writes the choice to the settings file at once, not just to
            // memory.
            Assert.Contains("<IsCustomFolder>true</IsCustomFolder>", File.ReadAllText(ConfigFile));
            Menu(f, 4);
            Start(f);
            Assert.Equal(Path.Combine(custom, "Report.txt"), m.OutFileName);
            Assert.True(File.Exists(m.OutFileName));
            // The source folder again.
            Check(f, "RbOriginalFolder");
            Assert.False(SystemConfigHelper.SystemConfig.IsCustomFolder);
            Start(f);
            Assert.Equal(Path.Combine(_dir, "Report.txt"), m.OutFileName);
        }

        [Fact]
        public void RowButtons_OpenTheSourceFolder_TheOutputFolder_TheOutputAndTheSource_WithTheDesktopOpener()
        {
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("My Report.pdf"));
            string opened = FakeOpener(out string path);
            try
            {
                using (var boxes = Ui.Answer<FrmMessageBox>(x => DialogResult.OK))
                {
                    // Column 6 before any conversion shows a message instead of opening anything.
                    RowButton(f, 0, 6);
                    Assert.Equal("文件尚未转换，请先转换成功后再打开！", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
                    // An output on a network share keeps the leading \\ of its path.
                    m.OutFileName = @"\\srv\share\My Report.txt";
                    RowButton(f, 0, 6);
                    // Clicking with a UNC output path leaves OutFileName unchanged, leading
                    // backslashes included.
                    Assert.Equal(@"\\srv\share\My Report.txt", m.OutFileName);
                }
                Menu(f, 4);
                Start(f);
                // In order: column 5 opens the source folder, column 6 the output folder, and the
                // state label opens the output file.
                RowButton(f, 0, 5);
                RowButton(f, 0, 6);
                Ui.Call(Grid(f).Rows[0].Cells[4].CellControl, "LblStartEnd_MouseClick", null, new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The file name opens the source itself.
                Ui.Call(Grid(f).Rows[0].Cells[1].CellControl, "duiLabel1_MouseClick", null, new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Waits until the opener has logged all four calls; 10 is the wait limit.
                Ui.Pump(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4, 10);
                // Both folders are the test folder because the output was written beside the
                // source.
                Assert.Equal(new[] { _dir, _dir, Path.Combine(_dir, "My Report.txt"), m.Filename }, File.ReadAllLines(opened));
            }
            finally
            {
                // Restores PATH even when an assertion fails, so later tests do not run the
                // script.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void CloseBox_WhileARowConverts_WarnsFirst_OkClosesTheWindow_AndTheJobStillFinishes()
        {
            FrmMainPdf f = Open();
            QFileModel m = Add(f, Pdf("Report.pdf"));
            Menu(f, 5);
            // The handler is called directly rather than through Start, so the call returns while
            // the row is still converting.
            Ui.Call(f, "BtnStart_Click", null, EventArgs.Empty);
            Assert.Equal(ChangedState.Changing, m.ChangedState);
            var args = new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            using (var boxes = Ui.Answer<FrmMessageBox>(x => DialogResult.OK))
            using (Ui.Answer<FrmVipMessageBox>(x => DialogResult.Cancel))
            {
                // The close-box click is answered OK; the upsell that may appear when the job ends
                // is answered Cancel.
                Ui.Call(f.CloseBox, "RaiseMouseClick", args);
                Assert.Equal("当前列表中有文件正在转换,是否继续关闭？", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
                // OK disposes the window at once, while its conversion is still running.
                Assert.True(f.IsDisposed);
                // The job keeps going after the window is gone and reaches Changed.
                Ui.Pump(() => m.ChangedState == ChangedState.Changed, 20);
            }
            Assert.Equal(ChangedResult.Success, m.ChangedResult);
            // The images output folder holds one picture for each of the two pages.
            Assert.Equal(2, Directory.GetFiles(m.OutFileName).Length);
        }
    }
}
