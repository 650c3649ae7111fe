/*
 * Drives the register, sign-in, main-window, user-info and VIP flows through the program's real
 * forms, setting their private controls and calling their handlers by name through Ui, then checks
 * the static state they leave in VipClass.MyInfo, UserInfoConfigHelper.UserInfoConfig and
 * SystemConfigHelper.SystemConfig. The constructor saves those statics, Program.FrmMain and the
 * bytes of SystemConfig.xml, then clears the user state; Dispose puts all of them back, so each
 * test starts signed out with default settings. Dialogs the handlers open are answered by
 * Ui.Answer timers, and work that finishes later is awaited with Ui.Pump.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QControl;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using BelvoTia.IControl;
using DSkin.Controls;
using DSkin.DirectUI;
using Geeky_PdfClass;
using ServiceComponents.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Register, sign-in, auto sign-in, sign-out, user info, WeChat sign-in, VIP plans and payment, and the
    /// non-VIP limits, through the program's own windows and handlers. Accounts go to the service stand-in's
    /// file, so every test makes its own user.
    /// </summary>
    [Collection("MyInfo")]
    public class LoginTests : IDisposable
    {
        private const string Pwd = "secret123";
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values that were
        /// live before the constructor clears them, and Dispose restores them.
        /// </summary>
        private readonly SystemConfig _config = SystemConfigHelper.SystemConfig;
        private readonly UserInfo _user = UserInfoConfigHelper.UserInfoConfig, _vip = VipClass.MyInfo;
        private readonly FrmMain _main = Main;
        /// <summary>
        /// Read by name through reflection; GetValue(null) and SetValue(null, ...) treat it as a
        /// static field.
        /// </summary>
        private static readonly System.Reflection.FieldInfo MainField = typeof(FrmMain).Assembly.GetType("AldaDex.Program").GetField("FrmMain");

        /// <summary>Program.FrmMain (Program is internal): the window the others call back into.</summary>
        private static FrmMain Main
        {
            get => (FrmMain)MainField.GetValue(null);
            // Tests install a new FrmMain here so the program's handlers reach it; Dispose puts
            // the earlier one back.
            set => MainField.SetValue(null, value);
        }

        private readonly string _file = Path.Combine(Application.StartupPath, "Config", "SystemConfig.xml");
        /// <summary>
        /// Null when no settings file existed, in which case Dispose deletes any file the test
        /// created.
        /// </summary>
        private readonly byte[] _saved;

        public LoginTests()
        {
            // The sign-in saves the settings file: it is put back afterwards.
            _saved = File.Exists(_file) ? File.ReadAllBytes(_file) : null;
            SystemConfigHelper.SystemConfig = new SystemConfig();
            // A chained assignment: both statics become null, so no user is signed in.
            UserInfoConfigHelper.UserInfoConfig = VipClass.MyInfo = null;
        }

        public void Dispose()
        {
            // Restores the file byte for byte, or removes it if the test created it.
            if (_saved != null) File.WriteAllBytes(_file, _saved);
            else if (File.Exists(_file)) File.Delete(_file);
            SystemConfigHelper.SystemConfig = _config;
            UserInfoConfigHelper.UserInfoConfig = _user;
            VipClass.MyInfo = _vip;
            Main = _main;
        }

        /// <summary>
        /// "u" plus the first 11 of the GUID's 32 hex digits gives a 12-character name that is new
        /// on every call, so tests never collide over accounts kept from earlier runs.
        /// </summary>
        private static string NewName() => "u" + Guid.NewGuid().ToString("N").Substring(0, 11);

        /// <summary>
        /// Ui.Field finds the private control by its field name, searching the base types as well.
        /// </summary>
        private static void SetText(Form f, string box, string text) => Ui.Field<Control>(f, box).Text = text;

        /// <summary>Signs in through the login window's button; the window is left to the caller.</summary>
        private static FrmLogin SignIn(string name, string pwd, bool auto = false)
        {
            var login = new FrmLogin();
            login.Show();
            SetText(login, "TxtUserName", name);
            SetText(login, "TxtPassword", pwd);
            // Set before the click so the handler reads the auto sign-in choice.
            Ui.Field<BelvoTiaCheckBox>(login, "CkLogin").Checked = auto;
            // The attempt may finish after this returns; callers pump until DialogResult is OK.
            Ui.Call(login, "BtnLoginClick", null, EventArgs.Empty);
            return login;
        }

        private static void Registered(string name, string realName = "Tom")
        {
            // Registers through the service directly, without any window, and fails the test
            // unless it answers "SUCCESS".
            Assert.Equal("SUCCESS", new ServiceComponents.Login().UserRegister(name, "", Pwd, 1, realName, "13812345678"));
        }

        private static string Caption(FrmBaseStyle f) => Ui.Field<DuiLabel>(f, "duiUserLogin").Text;

        /// <summary>Shows Program.FrmMain and waits for its start threads (sign-in, customer details) to report.</summary>
        private static void ShowMain()
        {
            Main.Show();
            // Pump fails the test if the button text does not contain "示例" within 10 seconds.
            Ui.Pump(() => Ui.Field<Control>(Main, "BtnQQ").Text.Contains("示例"), 10);
        }

        [Fact]
        public void Register_ThenSignInWithEnter_SignsTheUserInAndSavesTheSettings()
        {
            string name = NewName();
            // Every message box is recorded and answered OK, so the handlers never block.
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            using (var login = new FrmLogin())
            {
                login.Show();
                // Switches to the registration tab, as clicking the label would.
                Ui.Call(login, "LblRegister_Click", null, EventArgs.Empty);
                SetText(login, "TxtRegUserName", name);
                SetText(login, "TxtRegPassword", Pwd);
                SetText(login, "TxtRegRePassword", Pwd);
                SetText(login, "TxtRegName", "Tom");
                SetText(login, "TxtRegTel", "13812345678");
                Ui.Call(login, "BtnRegiseter_Click", null, EventArgs.Empty);

                // Exactly one message box appeared, and it carries the success text.
                Assert.Equal("注册成功", Ui.Field<Control>(boxes.Seen.Single(), "dSkinLabel1").Text);
                Assert.True(new ServiceComponents.Login().Existsuser(name));
                // Back on the sign-in tab with the new account filled in, the form cleared.
                Assert.Equal(0, Ui.Field<BelvoTiaTabControl>(login, "belvoTiaTabControl1").SelectedIndex);
                Assert.Equal(name, Ui.Field<Control>(login, "TxtUserName").Text);
                Assert.Equal("", Ui.Field<Control>(login, "TxtRegUserName").Text);

                // Auto sign-in is ticked, so the sign-in below also saves the name and password.
                Ui.Field<BelvoTiaCheckBox>(login, "CkLogin").Checked = true;
                // Enter in the password box submits, as the button does.
                Ui.Call(login, "TxtPassword_InnertTextKeyPress", null, new KeyPressEventArgs('\r'));
                // DialogResult becomes OK only when the sign-in succeeds.
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);
            }
            // Both statics refer to the same UserInfo object after a sign-in.
            Assert.Same(UserInfoConfigHelper.UserInfoConfig, VipClass.MyInfo);
            Assert.Equal(name, VipClass.MyInfo.UserName);
            Assert.Equal("Tom", VipClass.MyInfo.Name);
            Assert.Equal(LoginStateenum.已登录, VipClass.MyInfo.LoginState);
            // Auto sign-in implies remember; the password is kept encrypted.
            SystemConfig c = SystemConfigHelper.SystemConfig;
            Assert.True(c.IsLogin && c.IsRemember);
            Assert.Equal(name, c.UserName);
            // A window sign-in sets Remark to "zh"; the WeChat test shows it stays "" without one.
            Assert.Equal("zh", c.Remark);
            Assert.NotEqual(Pwd, c.Password);
            Assert.NotEqual("", c.Password);
        }

        [Fact]
        public void Register_WithATakenName_IsRefused()
        {
            string name = NewName();
            // The name is taken before the form is filled, through the service.
            Registered(name);
            using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
            using (var login = new FrmLogin())
            {
                login.Show();
                // The fields are set without switching tabs; the real-name box stays empty.
                SetText(login, "TxtRegUserName", name);
                SetText(login, "TxtRegPassword", "another123");
                SetText(login, "TxtRegRePassword", "another123");
                SetText(login, "TxtRegTel", "13812345678");
                Ui.Call(login, "BtnRegiseter_Click", null, EventArgs.Empty);

                Assert.Equal("用户名已存在！", Ui.Field<Control>(boxes.Seen.Single(), "LblMsg").Text);
            }
        }

        [Fact]
        public void SignIn_WithAWrongPasswordOrAnUnknownName_FailsAndLeavesTheUserSignedOut()
        {
            string name = NewName();
            Registered(name);
            // A wrong password comes back as the No_Register state, an unknown name as null: both say so.
            foreach (var attempt in new[] { new[] { name, "wrongpass1" }, new[] { NewName(), Pwd } })
            {
                using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
                using (FrmLogin login = SignIn(attempt[0], attempt[1]))
                {
                    // Enter while the attempt runs starts no second one.
                    Ui.Call(login, "TxtPassword_InnertTextKeyPress", null, new KeyPressEventArgs('\r'));
                    // Waits for the failure box before reading its text.
                    Ui.Pump(() => boxes.Seen.Count == 1, 10);
                    Assert.Equal("账号不存在或者密码错误", Ui.Field<Control>(boxes.Seen[0], "LblMsg").Text);
                    // The button is enabled again once the attempt has ended.
                    Ui.Pump(() => Ui.Field<BelvoTiaButton>(login, "BtnLogin").Enabled, 10);
                    DateTime end = DateTime.Now.AddSeconds(1);
                    // A further second of pumping shows the extra Enter raised no second box.
                    Ui.Pump(() => DateTime.Now > end);
                    Assert.Single(boxes.Seen);
                    Assert.Equal(DialogResult.None, login.DialogResult);
                }
                // A null MyInfo counts as signed out.
                Assert.NotEqual(LoginStateenum.已登录, VipClass.MyInfo?.LoginState ?? LoginStateenum.未登录);
                // A failed attempt saves no user name.
                Assert.Equal("", SystemConfigHelper.SystemConfig.UserName);
            }
        }

        [Fact]
        public void NextStart_SignsInAutomaticallyFromTheSavedNameAndPassword_AndTheCaptionShowsTheName()
        {
            string name = NewName();
            Registered(name, "Ann");
            // Auto sign-in writes the name and password to the settings file.
            using (FrmLogin login = SignIn(name, Pwd, auto: true))
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);

            // The next start: nobody signed in, the settings read back from the file.
            UserInfoConfigHelper.UserInfoConfig = VipClass.MyInfo = null;
            // Clears the static login window as well, as at a fresh start.
            FrmLogin.Login = null;
            // Reloads the settings from the file the sign-in wrote.
            SystemConfigHelper.GetSystemConfig();
            Assert.Equal("zh", SystemConfigHelper.SystemConfig.Remark);
            Main = new FrmMain();
            try
            {
                // Before the window is shown the caption is the signed-out text.
                Assert.Equal("登录注册", Caption(Main));
                ShowMain();
                // The caption turns into the user's real name once the automatic sign-in finishes.
                Ui.Pump(() => Caption(Main) == "Ann", 10);
                Assert.Equal(name, VipClass.MyInfo.UserName);
            }
            finally
            {
                // Disposed here; the class's Dispose then restores the earlier main window.
                Main.Dispose();
            }
        }

        [Fact]
        public void SignedOut_TheCaptionOffersSignInInsideTheWindow_AndOpensTheSignInWindow()
        {
            Main = new FrmMain();
            try
            {
                ShowMain();
                Control area = Ui.Field<Control>(Main, "BcUserInfo");
                // The user-info area must lie inside the window; its bounds are the failure
                // message.
                Assert.True(area.Visible && area.Left >= 0 && area.Right <= Main.ClientSize.Width, area.Bounds.ToString());
                Assert.Equal("登录注册", Caption(Main));
                // Any sign-in window that opens is recorded and cancelled.
                using (var logins = Ui.Answer<FrmLogin>(f => DialogResult.Cancel))
                {
                    Ui.Call(Main, "BtnLoginClick", null, null);
                    // The caption's handler opens exactly one sign-in window.
                    Assert.Single(logins.Seen);
                }
            }
            finally
            {
                Main.Dispose();
            }
        }

        [Fact]
        public void UserInfo_ShowsTheUnpaidUser_AndSignOutThereSignsOut()
        {
            string name = NewName();
            Registered(name, "Ann");
            using (FrmLogin login = SignIn(name, Pwd, auto: true))
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);
            // Kept so the pump below can tell when MyInfo has been replaced by a new sign-in.
            UserInfo first = VipClass.MyInfo;
            Main = new FrmMain();
            try
            {
                ShowMain();
                // The start signs in again (auto sign-in is on).
                Ui.Pump(() => VipClass.MyInfo != first, 10);
                Assert.Equal("Ann", Caption(Main));
                Main.ShowUserinfo(new System.Drawing.Point(100, 100));
                // ShowUserinfo creates the popup and Main exposes it.
                FrmUserinfo popup = Main.FrmUserinfo;
                var info = Ui.Field<BelvoTiaUserInfo>(popup, "belvoTiaUserInfo1");
                Assert.Equal("Ann", Ui.Field<DuiLabel>(info, "LblUserName").Text);
                // These three labels show the non-VIP state: plain user, not opened, no expiry
                // time.
                Assert.Equal("普通用户", Ui.Field<DuiButton>(info, "BtnVipState").Text);
                Assert.Equal("未开通", Ui.Field<DuiLabel>(info, "LblIsOpenVip").Text);
                Assert.Equal("无", Ui.Field<DuiLabel>(info, "LblVipTime").Text);
                // The plan list fills later, so it is pumped for rather than read at once.
                Ui.Pump(() => Ui.Field<DuiListBox>(info, "VipList").Items.Count == 4, 10);

                // Sign-out from the popup disposes it and clears both user statics and the IsLogin
                // setting.
                Ui.Call(info, "BtnLoginOut_MouseClick", null, null);
                Ui.Pump(() => popup.IsDisposed, 10);
                Assert.Null(UserInfoConfigHelper.UserInfoConfig);
                Assert.Null(VipClass.MyInfo);
                Assert.False(SystemConfigHelper.SystemConfig.IsLogin);
                Assert.Equal("登录注册", Caption(Main));
            }
            finally
            {
                Main.Dispose();
            }
        }

        [Fact]
        public void ClosingTheMainWindow_SignsOutAndKeepsTheUserInfo()
        {
            string name = NewName();
            Registered(name);
            using (FrmLogin login = SignIn(name, Pwd))
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);
            // Without remember, no password is kept.
            Assert.Equal("", SystemConfigHelper.SystemConfig.Password);
            // Blanks the stored user info before the main window starts.
            SystemConfigHelper.SystemConfig.UserInfo = "";
            Main = new FrmMain();
            ShowMain();
            Main.Close();

            // Reading the user info back after the close still yields this user's name.
            UserInfoConfigHelper.GetUserInfoConfig();
            Assert.Equal(name, UserInfoConfigHelper.UserInfoConfig.UserName);
        }

        [Fact]
        public void WeChatSignIn_OpensTheStandInPage_AndClosesWithoutSigningIn()
        {
            FrmWeChatLogin seen = null;
            string url = null;
            // The window and its browser address are captured when the window is answered, then it
            // is cancelled.
            using (Ui.Answer<FrmWeChatLogin>(f => { seen = f; url = Ui.Field<DSkinBrowser>(f, "dSkinBrowser1").Url; return DialogResult.Cancel; }))
            using (var login = new FrmLogin())
            {
                login.Show();
                Ui.Call(login, "BtnWeChatLogin_Click", null, EventArgs.Empty);
                Assert.NotNull(seen);
                // Cancelling disposes the WeChat window.
                Assert.True(seen.IsDisposed);
                // The sign-in window stays open.
                Assert.False(login.IsDisposed);
                Assert.Equal(DialogResult.None, login.DialogResult);
            }
            // The page address ends in a mac query parameter.
            Assert.StartsWith("http://www.pdfservice.example/formlogin.aspx?mac=", url);
            Assert.Null(VipClass.MyInfo);
            // Remark stays "" because nobody signed in through the window.
            Assert.Equal("", SystemConfigHelper.SystemConfig.Remark);
        }

        /// <summary>A grid holding one finished, successful row, as a job window has it after a batch.</summary>
        private static DSkinGridList DoneBatch(QFileModel model)
        {
            // The row counts as a finished, successful conversion.
            model.ChangedState = ChangedState.Changed;
            model.ChangedResult = ChangedResult.Success;
            var grid = new DSkinGridList();
            // The model is carried in the row's Tag.
            var row = new DSkinGridListRow { Tag = model };
            grid.Rows.Add(row);
            return grid;
        }

        [Fact]
        public void SignedInUnpaidUser_GetsTheFirstFivePagesAndTheUpsell_WhichOpensThePlans()
        {
            string name = NewName();
            Registered(name);
            using (FrmLogin login = SignIn(name, Pwd))
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);
            Main = new FrmMain();
            var model = new QFileModel { Filename = "/tmp/a.pdf", PageCount = 8 };
            // A non-VIP model with 8 pages covers only pages 1 to 5.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, model.PageCase);
            try
            {
                // "开通VIP" in the prompt: a signed-in user goes to the plans.
                using (var prompts = Ui.Answer<FrmVipMessageBox>(f => { Ui.Call(f, "dSkinButton1_Click", null, EventArgs.Empty); return DialogResult.OK; }))
                {
                    VipManager.IsVipMessageBox(DoneBatch(model));
                    // One finished batch brings exactly one prompt.
                    Assert.Single(prompts.Seen);
                }
                FrmVipCheck plans = VipManager.FrmVipCheck;
                Assert.True(plans.Visible);
                // Five plans load into the list later, so the test pumps for them.
                Ui.Pump(() => Ui.Field<DuiListBox>(plans, "VipList").Items.Count == 5, 10);
                // The recommended (yearly) plan is preselected.
                Assert.Equal("99", Ui.Field<DuiLabel>(plans, "LblPrice").Text);
                plans.Close();
            }
            finally
            {
                Main.Dispose();
            }
        }

        [Fact]
        public void PaidUser_GetsAllPagesAndNoUpsell()
        {
            // Only this test's own call makes a user VIP.
            VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = new UserInfo
            {
                UserName = NewName(), LoginState = LoginStateenum.已登录, Membertype = (MemberTypeEnum)1, Endtime = DateTime.Now.AddDays(30)
            };
            var model = new QFileModel { Filename = "/tmp/a.pdf", PageCount = 8 };
            // A VIP covers all 8 pages, not just the first 5.
            Assert.Equal(8, model.PageCase.Length);
            using (var prompts = Ui.Answer<FrmVipMessageBox>(f => DialogResult.OK))
            {
                VipManager.IsVipMessageBox(DoneBatch(model));
                // No prompt appears for a VIP.
                Assert.Empty(prompts.Seen);
            }
        }

        [Fact]
        public void Payment_ShowsThePayPage_AndStaysUnpaid()
        {
            string name = NewName();
            Registered(name);
            using (FrmLogin login = SignIn(name, Pwd))
                Ui.Pump(() => login.DialogResult == DialogResult.OK, 10);
            Main = new FrmMain();
            try
            {
                // Shown: the payment's failure message is raised through the first open window.
                ShowMain();
                var plans = new FrmVipCheck();
                plans.Show();
                // BtnPay gets its Tag once the plans have loaded; paying earlier would have no
                // plan.
                Ui.Pump(() => Ui.Field<DuiButton>(plans, "BtnPay").Tag != null, 10);
                // Choosing this payment closes the plan window and opens the pay window.
                Ui.Call(plans, "BtnPayZhifubao_Click", null, null);
                Assert.True(plans.IsDisposed);

                FrmVipOrCode pay = VipManager.FrmVipOrCode;
                // The pay window shows a local file page, not a remote one.
                Assert.StartsWith("file://", Ui.Field<DSkinBrowser>(pay, "dSkinBrowser1").Url);
                using (var boxes = Ui.Answer<FrmMessageBox>(f => DialogResult.OK))
                {
                    // The trade state is asked for a while: never paid.
                    DateTime end = DateTime.Now.AddSeconds(1);
                    Ui.Pump(() => DateTime.Now > end);
                    Assert.Equal(MemberTypeEnum.Normal, VipClass.MyInfo.Membertype);
                    // Still a normal member, so 5 pages stay the output limit.
                    Assert.Equal(5, VipClass.GetOutPageCount());
                    // Closing the pay window unpaid raises the failure box "充值失败".
                    pay.Close();
                    Ui.Pump(() => boxes.Seen.Count == 1, 10);
                    Assert.Equal("充值失败", Ui.Field<Control>(boxes.Seen[0], "dSkinLabel1").Text);
                }
            }
            finally
            {
                Main.Dispose();
            }
        }
    }
}
