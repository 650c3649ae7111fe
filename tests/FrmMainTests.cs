/*
 * Checks the program's start-up, main window and shared helpers through their own forms and
 * handlers. It reaches the AldaDex.Program type by reflection and reads and writes its static
 * FrmMain and SoftUpdate fields. Their earlier values, the config, the user and VIP info, and the
 * three job-window statics are captured in field initialisers and restored in Dispose. ShowMain
 * registers a new main window as Program.FrmMain and waits until the help button's Tag holds the
 * help-centre address, so a test only starts once the background customer-service work is done.
 * Tiles are clicked through OnClickSelected, buttons through their protected OnClick and close
 * boxes through RaiseMouseClick, and message boxes are answered by Ui.Answer or by a timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QControl;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using DSkin.Controls;
using DSkin.DirectUI;
using Geeky_PdfClass;
using ServiceComponents.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Start and splash, the update check, the main window's tiles and Back, the message boxes, the help
    /// link and the close boxes, through the program's own windows and handlers.
    /// </summary>
    [Collection("MyInfo")]
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// Program is looked up by its full name, and FrmMain and SoftUpdate are read as its public
        /// static fields.
        /// </summary>
        private static readonly Type Program = typeof(FrmMain).Assembly.GetType("AldaDex.Program");
        private static readonly FieldInfo MainField = Program.GetField("FrmMain");
        private static readonly FieldInfo UpdateField = Program.GetField("SoftUpdate");

        private readonly SystemConfig _config = SystemConfigHelper.SystemConfig;
        private readonly UserInfo _user = UserInfoConfigHelper.UserInfoConfig, _vip = VipClass.MyInfo;
        /// <summary>
        /// GetValue(null) reads static fields; the values from before this test are put back in
        /// Dispose.
        /// </summary>
        private readonly object _main = MainField.GetValue(null), _update = UpdateField.GetValue(null);

        public FrmMainTests()
        {
            // Signed out, output beside the sources: nothing is signed in or saved.
            SystemConfigHelper.SystemConfig = new SystemConfig { IsCustomFolder = false };
            // The assignment chain sets both the saved user config and the VIP info to null,
            // meaning signed out.
            UserInfoConfigHelper.UserInfoConfig = VipClass.MyInfo = null;
        }

        public void Dispose()
        {
            // Disposes whichever of the three job windows and the main window exist; unopened ones
            // are null and skipped.
            foreach (Form f in new Form[] { FrmMain.FrmMainPdf, FrmMain.FrmMainToPdf, FrmMain.FrmMainPdfOther, (Form)MainField.GetValue(null) })
                f?.Dispose();
            FrmMain.FrmMainPdf = null;
            FrmMain.FrmMainToPdf = null;
            FrmMain.FrmMainPdfOther = null;
            SystemConfigHelper.SystemConfig = _config;
            UserInfoConfigHelper.UserInfoConfig = _user;
            VipClass.MyInfo = _vip;
            MainField.SetValue(null, _main);
            // The splash test sets Program.SoftUpdate, so the field is put back as it was.
            UpdateField.SetValue(null, _update);
        }

        /// <summary>
        /// Shows a new main window as Program.FrmMain and waits for its customer-service thread, which
        /// fills the help buttons (and must not find the window closed).
        /// </summary>
        private static FrmMain ShowMain()
        {
            var main = new FrmMain();
            MainField.SetValue(null, main);
            main.Show();
            string help = new ServiceComponents.Version().GetCustomer().HelpCenter;
            // Waits until the help button's Tag equals the help-centre address from the same
            // service call; 10 is the wait limit.
            Ui.Pump(() => Ui.Field<Control>(main, "BtnQutionHelper").Tag as string == help, 10);
            return main;
        }

        /// <summary>
        /// OnClick is protected, so it is invoked by reflection to raise the control's Click event.
        /// </summary>
        private static void Click(Control c) => Ui.Call(c, "OnClick", EventArgs.Empty);

        /// <summary>
        /// The tiles are fields named belvoTiaGradualChangeControl1 to 4, and OnClickSelected runs
        /// a tile's click action.
        /// </summary>
        private static void Tile(FrmMain main, int i) => Ui.Field<BelvoTiaGradualChangeControl>(main, "belvoTiaGradualChangeControl" + i).OnClickSelected(EventArgs.Empty);

        private static void CloseBox(DSkin.Forms.DSkinForm f) => Ui.Call(f.CloseBox, "RaiseMouseClick", new DuiMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        [Fact]
        public void Splash_ShownAsProgramMainDoes_LoadsToFullAndEndsWithOk_AskingOnlyThisMachineForUpdates()
        {
            using (var splash = new FrmFirst())
            using (var guard = new Timer { Interval = 30000 })
            {
                // A splash that never finishes is closed after 30 s (and fails below).
                guard.Tick += (s, e) => { guard.Stop(); splash.Close(); };
                guard.Start();
                // The splash must end with OK on its own; the guard timer only stops it from
                // hanging.
                Assert.Equal(DialogResult.OK, splash.ShowDialog());
                Assert.Equal("加载中（100%）..", Ui.Field<DuiLabel>(splash, "LbProgress").Text);
            }
            // After the splash, Program.SoftUpdate holds an update address on the loopback host.
            Assert.True(new Uri(((SoftUpdate)UpdateField.GetValue(null)).UpdateUrl).IsLoopback);
        }

        [Fact]
        public void Tiles_OpenTheirWindows_BackLeavesThemOpen_AndAReclickReturnsTheSameWindow()
        {
            FrmMain main = ShowMain();
            // Delegates, because each window static is only set after its tile is clicked.
            var windows = new Func<Form>[] { () => FrmMain.FrmMainPdf, () => FrmMain.FrmMainToPdf, () => FrmMain.FrmMainPdfOther };
            var titles = new[] { "PDF转其他文件", "其他文件转PDF", "PDF的其他操作" };
            for (int i = 0; i < 3; i++)
            {
                // Tile i+1 opens job window i.
                Tile(main, i + 1);
                Form w = windows[i]();
                Assert.True(w.Visible);
                Assert.Equal(titles[i], w.Text);
                // Back restores and activates the main window (activation needs a window manager,
                // which Xvfb lacks); the job window stays open behind it.
                Click(Ui.Field<Control>(w, "BtnBack"));
                // Back leaves the main window in the Normal state, with both windows visible.
                Assert.Equal(FormWindowState.Normal, main.WindowState);
                Assert.True(main.Visible && w.Visible);
                Tile(main, i + 1);
                // A second click on the same tile returns the window that is already open.
                Assert.Same(w, windows[i]());
            }
            // A closed window is replaced by a new one.
            Form closed = FrmMain.FrmMainPdf;
            // Closing a window shown without a dialog disposes it, so the next tile click must
            // create a new one.
            closed.Close();
            Tile(main, 1);
            Assert.NotSame(closed, FrmMain.FrmMainPdf);
            Assert.True(FrmMain.FrmMainPdf.Visible);
        }

        [Fact]
        public void Tile4_SaysTheFunctionIsNotOffered_AndOpensNoWindow()
        {
            FrmMain main = ShowMain();
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                Tile(main, 4);
                FrmMessageBox box = Assert.Single(boxes.Seen);
                Assert.Equal("图片转文字", Ui.Field<Control>(box, "dSkinLabel1").Text);
                Assert.Equal("此功能暂未开放！", Ui.Field<Control>(box, "LblMsg").Text);
            }
            // Tile 4 shows only the message, and FrmMainImg stays null.
            Assert.Null(FrmMain.FrmMainImg);
        }

        /// <summary>Shows a message box and presses its <paramref name="button"/>-th shown button; the shown captions are collected.</summary>
        private static DialogResult Press(MessageBoxButtons buttons, int button, List<string> captions)
        {
            bool closedByButton = false;
            // BelvoTiaMessageBox.Show blocks until the box closes, so a timer ticking every 50 ms
            // on the same thread finds the box and clicks a button.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box == null) return;
                    timer.Stop();
                    // Only visible buttons count, in the order BtnOk, BtnMid, BtnCancel; so for
                    // YesNo, index 1 is "否".
                    var shown = new[] { "BtnOk", "BtnMid", "BtnCancel" }.Select(n => Ui.Field<Control>(box, n)).Where(b => b.Visible).ToList();
                    captions.AddRange(shown.Select(b => b.Text));
                    Click(shown[button]);
                    // If the click set no DialogResult, the box is closed by hand so that Show
                    // returns, and the assertion below then fails.
                    closedByButton = box.DialogResult != DialogResult.None;
                    if (!closedByButton) box.Close();
                };
                timer.Start();
                DialogResult result = BelvoTiaMessageBox.Show("提示", "内容", buttons, MessageBoxIcon.Question);
                Assert.True(closedByButton);
                return result;
            }
        }

        [Fact]
        public void MessageBox_ShowsTheCaptionsOfEachButtonSet_AndReturnsThePressedButtonsResult()
        {
            // For each button set, the captions in shown order and the result each button index
            // returns; for example, AbortRetryIgnore index 2 is "忽略" and returns Ignore.
            var sets = new Dictionary<MessageBoxButtons, (string[] Captions, DialogResult[] Results)>
            {
                [MessageBoxButtons.OK] = (new[] { "确定" }, new[] { DialogResult.OK }),
                [MessageBoxButtons.OKCancel] = (new[] { "确定", "取消" }, new[] { DialogResult.OK, DialogResult.Cancel }),
                [MessageBoxButtons.RetryCancel] = (new[] { "重试", "取消" }, new[] { DialogResult.Retry, DialogResult.Cancel }),
                [MessageBoxButtons.YesNo] = (new[] { "是", "否" }, new[] { DialogResult.Yes, DialogResult.No }),
                [MessageBoxButtons.YesNoCancel] = (new[] { "是", "否", "取消" }, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }),
                [MessageBoxButtons.AbortRetryIgnore] = (new[] { "中止", "重试", "忽略" }, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }),
            };
            foreach (var set in sets)
                for (int i = 0; i < set.Value.Results.Length; i++)
                {
                    var captions = new List<string>();
                    // Every button of every set gets its own new box, and the captions are checked
                    // each time.
                    Assert.Equal(set.Value.Results[i], Press(set.Key, i, captions));
                    Assert.Equal(set.Value.Captions, captions);
                }
        }

        [Fact]
        public void HelpButton_OpensTheServicesHelpCentreWithTheDesktopOpener()
        {
            FrmMain main = ShowMain();
            // A stand-in opener first on the PATH records the address instead of starting a browser.
            string dir = TestPdf.TempDir(), opened = Path.Combine(dir, "opened.txt"), opener = Path.Combine(dir, "xdg-open");
            // This script overwrites the log with ">" on each run, so only the latest address is
            // kept.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            Process.Start("chmod", "+x '" + opener + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Click(Ui.Field<Control>(main, "BtnQutionHelper"));
                Ui.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, 10);
                // Trim drops the newline that echo adds.
                Assert.Equal(new ServiceComponents.Version().GetCustomer().HelpCenter, File.ReadAllText(opened).Trim());
            }
            finally
            {
                // Restores PATH even if an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void CloseBoxes_AJobWindowWarnsWhileARowConverts_CancelKeepsIt_OkClosesIt_AndTheMainWindowCloses()
        {
            FrmMain main = ShowMain();
            // A text file as the source for tile 2, which turns other files into PDF.
            string txt = Path.Combine(TestPdf.TempDir(), "a.txt");
            File.WriteAllText(txt, "Hello");
            Tile(main, 2);
            FrmMainToPdf job = FrmMain.FrmMainToPdf;
            job.AddFile(txt);
            var model = (QFileModel)Ui.Field<DSkinGridList>(job, "GridFileList").Rows.Single().Tag;
            // The state is set to Changing by hand, so the warning appears without any conversion
            // running.
            model.ChangedState = ChangedState.Changing;
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.Cancel))
            {
                CloseBox(job);
                Assert.Equal("当前列表中有文件正在转换,是否继续关闭？", Ui.Field<Control>(Assert.Single(boxes.Seen), "LblMsg").Text);
                // Cancel leaves the job window open and visible.
                Assert.False(job.IsDisposed);
                Assert.True(job.Visible);
            }
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            {
                CloseBox(job);
                Assert.Single(boxes.Seen);
                // OK disposes the job window.
                Assert.True(job.IsDisposed);
            }
            // The main window's close box closes it, which ends Application.Run in Program.Main.
            CloseBox(main);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void SoftUpdate_OffersAnUpdateOnlyForANewerVersionOfThisProgram()
        {
            string dir = TestPdf.TempDir();
            string exe = typeof(FrmMain).Assembly.Location;
            string Xml(string file, string soft, string version)
            {
                // Writes an update list with one Soft entry (Name, Verson, DownLoad) and returns
                // it as a file URI.
                string p = Path.Combine(dir, file);
                File.WriteAllText(p, "<Update><Soft Name=\"" + soft + "\"><Verson>" + version + "</Verson><DownLoad>http://127.0.0.1/Geeky_Update.exe</DownLoad></Soft></Update>");
                return new Uri(p).AbsoluteUri;
            }
            // The checker is given this program's path and the name that its entries must match.
            SoftUpdate Check(string url) => new SoftUpdate(exe, "奇客PDF转换器") { UpdateUrl = url };

            SoftUpdate newer = Check(Xml("newer.xml", "奇客PDF转换器", "99.0.0.0"));
            Assert.True(newer.IsUpdate);
            Assert.Equal("99.0.0.0", newer.NewVerson);
            Assert.Equal("http://127.0.0.1/Geeky_Update.exe", newer.Download);
            // An entry whose version equals this file's own FileVersion offers no update.
            Assert.False(Check(Xml("same.xml", "奇客PDF转换器", FileVersionInfo.GetVersionInfo(exe).FileVersion)).IsUpdate);
            // Another program's entry, or no answer at all, offers nothing.
            Assert.False(Check(Xml("other.xml", "其他软件", "99.0.0.0")).IsUpdate);
            // A URI to a file that does not exist offers no update.
            Assert.False(Check(new Uri(Path.Combine(dir, "missing.xml")).AbsoluteUri).IsUpdate);
        }

        [Fact]
        public void GetOSystem_NamesNoWindowsVersionOffWindows_SoTheStartSkipsTheWindowsDpiCall()
        {
            // The kernel's version (6.2, 10.0...) must not be read as a Windows version.
            Assert.NotEqual(PlatformID.Win32NT, Environment.OSVersion.Platform);
            Assert.Equal(WindowsVision.None, ISystemHelper.GetOSystem());
        }
    }
}
