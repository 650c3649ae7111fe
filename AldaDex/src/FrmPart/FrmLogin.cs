/*
 * Runs a sign-in and registration dialog backed by the static Login service object and the shared
 * SystemConfigHelper and UserInfoConfigHelper state. The constructor fills the login tab from the
 * saved config, decrypting the stored password only when remember is set. The login button calls
 * Login.UserLogin on a worker thread, puts the result in both user holders, saves settings and
 * closes with OK, or restores the controls through Invoke and reports the failure. The
 * registration tab validates its fields in a fixed order, asks the server whether the name exists,
 * registers, and on success returns to the login tab with the new credentials filled in. Key-press
 * and text-changed handlers limit what each box accepts, and the two check boxes keep auto-login
 * tied to remember.
 */
namespace AldaDex.FrmPart
{
    using DSkin.DirectUI;
    using DSkin.Forms;
    using AldaDex.Properties;
    using AldaDex.QControl;
    using AldaDex.QData;
    using AldaDex.QHelper;
    using BelvoTia.IBase;
    using BelvoTia.IControl;
    using ServiceComponents;
    using ServiceComponents.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using DSkin.Controls;

    /// <summary>
    /// Shown as a dialog (IsShowDialog is set in InitializeComponent); the caller learns the
    /// outcome from the DialogResult passed to CloseForm: OK after a password or WeChat login,
    /// Cancel from the close button.
    /// </summary>
    public class FrmLogin : FrmBase
    {
        /// <summary>
        /// Public and static, so the instance the constructor creates is the one the login thread
        /// and the registration checks call, and other code can reach it too.
        /// </summary>
        public static Login Login;

        /// <summary>
        /// Starts empty and is filled with the password text as typed, untrimmed, only on the login
        /// thread's save path.
        /// </summary>
        public static string Password = "";

        private DSkinLabel LblLogin;
        private DSkinLabel LblRegister;
        private BelvoTiaTextBox TxtUserName;
        private BelvoTiaCheckBox CkReMenber;
        private DSkinLabel dSkinLabel3;
        private BelvoTiaButton BtnLogin;
        private BelvoTiaButtonEx BtnWeChatLogin;
        private BelvoTiaBaseControl belvoTiaBaseControl1;
        private DuiBaseControl duiBaseControl1;
        private DuiLabel duiLabel1;
        private DSkinBaseControl dSkinBaseControl1;
        private BelvoTiaTextBox TxtPassword;
        /// <summary>
        /// Hosts TxtPassword and BtnShowPassword together, so the show/hide button sits inside the
        /// password box's border.
        /// </summary>
        private BelvoTiaPanel belvoTiaPanel1;
        private BelvoTiaButton BtnShowPassword;
        private BelvoTiaButton BtnClose;
        /// <summary>
        /// Page 0 holds the login controls and page 1 the registration controls; with ItemSize 1×1
        /// the tab headers are hidden, and LblLogin and LblRegister switch pages instead.
        /// </summary>
        private BelvoTiaTabControl belvoTiaTabControl1;
        private DSkinTabPage dSkinTabPage1;
        private DSkinTabPage dSkinTabPage2;
        private BelvoTiaButton BtnRegiseter;
        private BelvoTiaTextBox TxtRegTel;
        private BelvoTiaTextBox TxtRegName;
        private BelvoTiaTextBox TxtRegRePassword;
        private BelvoTiaTextBox TxtRegPassword;
        private BelvoTiaTextBox TxtRegUserName;
        /// <summary>
        /// Its state is saved to SystemConfig.IsLogin after a login; this form only stores and
        /// restores the flag.
        /// </summary>
        private BelvoTiaCheckBox CkLogin;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later line reads or writes controls it
        /// creates.
        /// </summary>
        public FrmLogin()
        {
            this.InitializeComponent();
            // A PasswordChar of '\0' means the text is visible, so the button then offers to hide
            // it.
            this.BtnShowPassword.Text = this.TxtPassword.PasswordChar.Equals('\0') ? "隐藏" : "显示";
            // A null or empty saved user name leaves the box empty.
            this.TxtUserName.Text = string.IsNullOrEmpty(SystemConfigHelper.SystemConfig.UserName) ? "" : SystemConfigHelper.SystemConfig.UserName;
            // With IsRemember false the box starts empty even if a password string is still in the
            // config.
            this.TxtPassword.Text = SystemConfigHelper.SystemConfig.IsRemember ? EncryptHelper.DecryptUTF8(SystemConfigHelper.SystemConfig.Password) : "";
            this.CkReMenber.Checked = SystemConfigHelper.SystemConfig.IsRemember;
            this.CkLogin.Checked = SystemConfigHelper.SystemConfig.IsLogin;
            // The static Login is replaced each time a dialog is constructed.
            Login = new Login();
            // Index 0 matches the label colours set in InitializeComponent, where LblLogin starts
            // highlighted.
            this.belvoTiaTabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Also called from the password box's Enter handler with a null EventArgs; neither sender
        /// nor e is read.
        /// </summary>
        private void BtnLoginClick(object sender, EventArgs e)
        {
            // The button stays disabled and close stays hidden until the attempt ends; every exit
            // path below restores both through Invoke.
            this.BtnLogin.Text = "正在登录... ...";
            this.BtnLogin.Enabled = false;
            this.BtnClose.Visible = false;
            // The service call runs off the UI thread so the dialog keeps painting; IsBackground
            // lets the process exit while a call is still pending.
            new Thread(delegate ()
            {
                try
                {
                    // The same result goes into both UserInfoConfig and VipClass.MyInfo; null
                    // means the service found no match and is handled like No_Register.
                    Geeky_PdfClass.VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = Login.UserLogin(this.TxtUserName.Text, this.TxtPassword.Text, ISystemHelper.GetMacAddress());
                    if (UserInfoConfigHelper.UserInfoConfig != null)
                    {
                        if (UserInfoConfigHelper.UserInfoConfig.LoginState == LoginStateenum.No_Register)
                        {
                            base.Invoke(new MethodInvoker(delegate ()
                            {
                                this.BtnLogin.Text = "登录";
                                this.BtnLogin.Enabled = true;
                                this.BtnClose.Visible = true;
                            }));
                            // Invoke waits for the UI thread, so the button is re-enabled before
                            // this message appears and the user can retry once it is closed.
                            BelvoTiaMessageBox.Show("登录失败", "账号不存在或者密码错误", MessageBoxButtons.OK, MessageBoxIcon.Question, this);
                        }
                        else
                        {
                            // Settings are saved for every state except No_Register, so a
                            // Login_Restrict result still stores the remember flags, user name,
                            // encrypted password and user info before the failure message is
                            // shown.
                            SystemConfigHelper.SystemConfig.IsRemember = this.CkReMenber.Checked;
                            SystemConfigHelper.SystemConfig.IsLogin = this.CkLogin.Checked;
                            SystemConfigHelper.SystemConfig.UserName = this.TxtUserName.Text;
                            // The password is stored, encrypted, only when remember is ticked
                            // (auto sign-in ticks it too); otherwise the saved one is cleared.
                            SystemConfigHelper.SystemConfig.Password = this.CkReMenber.Checked ? EncryptHelper.EncryptUtf8(this.TxtPassword.Text) : "";
                            // Keeps the plain-text password in a static for the rest of the
                            // process; it is set only after a successful or restricted login.
                            Password = this.TxtPassword.Text;
                            // Remark and the serialized, encrypted user info go into the same
                            // config object, so SaveSystemConfig must come after every assignment
                            // above for all of them to be written together.
                            SystemConfigHelper.SystemConfig.Remark = UserInfoConfigHelper.UserInfoConfig.Remark;
                            SystemConfigHelper.SystemConfig.UserInfo = EncryptHelper.SerializerEncryptUtf8(typeof(UserInfo), UserInfoConfigHelper.UserInfoConfig);
                            SystemConfigHelper.SaveSystemConfig();
                            // The restricted check comes after the save, so restricted users still
                            // have their settings persisted.
                            if (UserInfoConfigHelper.UserInfoConfig.LoginState == LoginStateenum.Login_Restrict)
                            {
                                base.Invoke(new MethodInvoker(delegate ()
                                {
                                    this.BtnLogin.Text = "登录";
                                    this.BtnLogin.Enabled = true;
                                    this.BtnClose.Visible = true;
                                }));
                                BelvoTiaMessageBox.Show("登录失败", "登录受限", MessageBoxButtons.OK, MessageBoxIcon.Question, this);
                                return;
                            }
                            // Reached only for a non-null result whose state is neither
                            // No_Register nor Login_Restrict; both user holders already hold that
                            // result when the form closes with OK.
                            base.Invoke(new MethodInvoker(delegate ()
                            {
                                // Closing must happen on the UI thread, hence the Invoke.
                                base.CloseForm(DialogResult.OK);
                            }));
                        }
                    }
                    else
                    {
                        // A null result gets the same restore-and-message handling as No_Register,
                        // and nothing is saved.
                        base.Invoke(new MethodInvoker(delegate ()
                        {
                            this.BtnLogin.Text = "登录";
                            this.BtnLogin.Enabled = true;
                            this.BtnClose.Visible = true;
                        }));
                        BelvoTiaMessageBox.Show("登录失败", "账号不存在或者密码错误", MessageBoxButtons.OK, MessageBoxIcon.Question, this);
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from UserLogin, GetMacAddress, encryption or saving lands
                    // here; its message is shown with a null owner, unlike the other failure
                    // branches.
                    base.Invoke(new MethodInvoker(delegate ()
                    {
                        this.BtnLogin.Text = "登录";
                        this.BtnLogin.Enabled = true;
                        this.BtnClose.Visible = true;
                    }));
                    BelvoTiaMessageBox.Show("登录失败", exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Question, null);
                }
            })
            { IsBackground = true }.Start();
        }

        private void BtnShowPassword_Click(object sender, EventArgs e)
        {
            // Toggles between masked and plain; the label is derived afterwards from the new
            // state.
            this.TxtPassword.PasswordChar = this.TxtPassword.PasswordChar.Equals('\0') ? '●' : '\0';
            // Example: starting masked with '●', one click sets '\0', so the label switches to the
            // hide text; a second click restores the mask and the show text.
            this.BtnShowPassword.Text = this.TxtPassword.PasswordChar.Equals('\0') ? "隐藏" : "显示";
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Clears both user holders so the caller sees no signed-in user after Cancel.
            UserInfoConfigHelper.UserInfoConfig = null;
            Geeky_PdfClass.VipClass.MyInfo = null;
            base.CloseForm(DialogResult.Cancel);
        }

        /// <summary>
        /// The clicked label takes the highlight colour (0,163,234) and the other goes back to
        /// (51,51,51), keeping the labels in step with SelectedIndex; registration success repeats
        /// this pair.
        /// </summary>
        private void LblLogin_Click(object sender, EventArgs e)
        {
            this.LblRegister.ForeColor = Color.FromArgb(51, 51, 51);
            this.LblLogin.ForeColor = Color.FromArgb(0, 163, 234);
            this.belvoTiaTabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Mirror of LblLogin_Click for page 1.
        /// </summary>
        private void LblRegister_Click(object sender, EventArgs e)
        {
            this.LblLogin.ForeColor = Color.FromArgb(51, 51, 51);
            this.LblRegister.ForeColor = Color.FromArgb(0, 163, 234);
            this.belvoTiaTabControl1.SelectedIndex = 1;
        }

        private void BtnRegiseter_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first failure, which shows a message and
            // focuses the field. The server lookup Existsuser runs only after every local check on
            // user name, password and phone has passed.
            if (this.TxtRegUserName.Text.Trim().Equals(""))
            {
                BelvoTiaMessageBox.Show("注册失败", "账号不能为空", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegUserName.InnertTextBox.Focus();
            }
            else if (this.TxtRegUserName.Text.Trim().Length < 6)
            {
                BelvoTiaMessageBox.Show("注册失败", "账号长度不能小于6位", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegUserName.InnertTextBox.Focus();
            }
            else if (this.TxtRegPassword.Text.Trim().Equals(""))
            {
                BelvoTiaMessageBox.Show("注册失败", "密码不能为空", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegPassword.InnertTextBox.Focus();
            }
            else if (this.TxtRegPassword.Text.Trim().Length < 8)
            {
                BelvoTiaMessageBox.Show("注册失败", "密码长度最少8位", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegPassword.InnertTextBox.Focus();
            }
            else if (this.TxtRegRePassword.Text.Trim().Equals(""))
            {
                BelvoTiaMessageBox.Show("注册失败", "请再次输入密码", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegRePassword.InnertTextBox.Focus();
            }
            else if (this.TxtRegPassword.Text.Trim() != this.TxtRegRePassword.Text.Trim())
            {
                BelvoTiaMessageBox.Show("注册失败", "两次输入的密码不一致！", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegPassword.InnertTextBox.Focus();
            }
            else if (this.TxtRegTel.Text.Trim().Equals(""))
            {
                BelvoTiaMessageBox.Show("注册失败", "电话号码不能为空", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegTel.InnertTextBox.Focus();
            }
            else if (!this.IsTelephone(this.TxtRegTel.Text))
            {
                BelvoTiaMessageBox.Show("注册失败", "请输入正确的手机号", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegTel.InnertTextBox.Focus();
            }
            else if (Login.Existsuser(this.TxtRegUserName.Text.Trim()))
            {
                BelvoTiaMessageBox.Show("注册失败", "用户名已存在！", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegUserName.InnertTextBox.Focus();
            }
            else if (this.TxtRegName.Text.Trim().Length > 5)
            {
                BelvoTiaMessageBox.Show("注册失败", "姓名长度不能超过5位！", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                this.TxtRegName.InnertTextBox.Focus();
            }
            else
            {
                // Every text value is trimmed before it is sent, and the machine's MAC address
                // goes with it.
                string reply = Login.UserRegister(this.TxtRegUserName.Text.Trim(), ISystemHelper.GetMacAddress(), this.TxtRegPassword.Text.Trim(), 1, this.TxtRegName.Text.Trim(), this.TxtRegTel.Text.Trim());
                // Either spelling, in any case, counts as success; any other reply is treated as a
                // failure.
                if (reply.ToUpper() == "SUEESS" || reply.ToUpper() == "SUCCESS")
                {
                    BelvoTiaMessageBox.Show("注册成功", string.Format("用户【{0}】注册成功！", this.TxtRegUserName.Text.Trim()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, null);
                    this.LblRegister.ForeColor = Color.FromArgb(51, 51, 51);
                    this.LblLogin.ForeColor = Color.FromArgb(0, 163, 234);
                    this.belvoTiaTabControl1.SelectedIndex = 0;
                    // The password is copied untrimmed, but TxtInnertTextChanged already removed
                    // spaces from the registration box, so it equals the value that was
                    // registered.
                    this.TxtUserName.Text = this.TxtRegUserName.Text.Trim();
                    this.TxtPassword.Text = this.TxtRegPassword.Text;
                }
                else
                {
                    // Any reply other than the two success spellings lands here; the login tab
                    // stays unchanged.
                    BelvoTiaMessageBox.Show("注册失败", "用户注册失败！", MessageBoxButtons.OK, MessageBoxIcon.Question, null);
                }
                // All registration fields are cleared after both success and failure.
                this.TxtRegUserName.Text = this.TxtRegPassword.Text = this.TxtRegRePassword.Text = this.TxtRegName.Text = this.TxtRegTel.Text = "";
            }
        }

        /// <summary>
        /// Called by BtnRegiseter_Click only after the empty-phone check has passed.
        /// </summary>
        public bool IsTelephone(string str_telephone)
        {
            // The pattern has no end anchor, so the length check is what bounds the number. For
            // example, "13812345678" passes: 1, then 3, then nine digits, 11 characters in all.
            return (Regex.IsMatch(str_telephone, "^[1]+[3,4,5,7,8]+\\d{9}") && (str_telephone.Length == 11));
        }

        private void TxtRegTel_InnertTextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through. At 11 characters another digit is blocked
            // unless text is selected, so typing over a selection still works.
            if (char.IsNumber(e.KeyChar) || (e.KeyChar == '\b'))
            {
                if (this.TxtRegTel.Text.Length >= 11)
                {
                    if ((e.KeyChar != '\b') && this.TxtRegTel.InnertTextBox.SelectedText.Equals(""))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void TxtRegUserName_InnertTextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and backspace are accepted. Underscore and space fall through
            // without setting Handled, so they are accepted too. Spaces are later stripped by
            // TxtInnertTextChanged.
            if (((((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z'))) || ((e.KeyChar >= '0') && (e.KeyChar <= '9'))) || (e.KeyChar == '\b'))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar != '_') && (" ".IndexOf(e.KeyChar) == -1))
            {
                e.Handled = true;
            }
        }

        private void TxtInnertTextChanged(object sender, EventArgs e)
        {
            BelvoTiaTextBox box = (BelvoTiaTextBox)sender;
            // Shared by the registration name, user name and both password boxes; it removes every
            // space, not just leading or trailing ones.
            box.Text = box.Text.Replace(" ", "");
        }

        /// <summary>
        /// Attached to both TxtRegPassword and TxtRegRePassword in InitializeComponent, so the
        /// confirmation box accepts exactly the same keys; both boxes also have MaxLength 20.
        /// </summary>
        private void TxtRegPassword_InnertTextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits, backspace and the listed symbols are accepted; any other key is
            // swallowed.
            if (((((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z'))) || ((e.KeyChar >= '0') && (e.KeyChar <= '9'))) || (e.KeyChar == '\b'))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar != '.') && (e.KeyChar != '!') && (e.KeyChar != '@') && (e.KeyChar != '#') && (e.KeyChar != '$') && (e.KeyChar != '%') && (e.KeyChar != '^') && (e.KeyChar != '*') && (e.KeyChar != '-') && (e.KeyChar != '_') && (e.KeyChar != '~') && (e.KeyChar != '`') && (e.KeyChar != '/') && (e.KeyChar != '+'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Auto-login implies remember. Together with the handler below, CkLogin is never checked
        /// while CkReMenber is unchecked.
        /// </summary>
        private void CkLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CkLogin.Checked)
            {
                this.CkReMenber.Checked = true;
            }
        }

        /// <summary>
        /// Unticking remember also turns auto-login off.
        /// </summary>
        private void CkReMenber_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.CkReMenber.Checked)
            {
                this.CkLogin.Checked = false;
            }
        }

        /// <summary>
        /// The using block disposes the WeChat dialog on every path, including when ShowDialog
        /// throws.
        /// </summary>
        private void BtnWeChatLogin_Click(object sender, EventArgs e)
        {
            using (FrmWeChatLogin login = new FrmWeChatLogin())
            {
                // Only an OK from the WeChat dialog closes this form; anything else leaves the
                // login dialog open.
                if (login.ShowDialog() == DialogResult.OK)
                {
                    login.Close();
                    login.Dispose();
                    // This handler sets no user info itself before closing with OK.
                    base.CloseForm(DialogResult.OK);
                }
                else
                {
                    login.Close();
                    login.Dispose();
                }
            }
        }

        private void BtnQQLogin_Click(object sender, EventArgs e)
        {
            BelvoTiaMessageBox.Show("提示", "暂不支持QQ登录！", MessageBoxButtons.OK, MessageBoxIcon.Question, null);
        }

        /// <summary>
        /// 密码框中输入回车事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtPassword_InnertTextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the same login as the button does, and likewise not while one runs.
            if (e.KeyChar == '\r' && this.BtnLogin.Enabled)
            {
                this.BtnLoginClick(this.BtnLogin, null);
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this is where each handler above is attached to its control; for
        /// example, the phone box gets only the key-press filter and not the space-stripping
        /// handler. A handler that is not attached here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLogin));
            this.BtnClose = new BelvoTiaButton();
            this.dSkinBaseControl1 = new DSkinBaseControl();
            this.belvoTiaBaseControl1 = new BelvoTiaBaseControl();
            this.duiBaseControl1 = new DuiBaseControl();
            this.duiLabel1 = new DuiLabel();
            this.BtnLogin = new BelvoTiaButton();
            this.dSkinLabel3 = new DSkinLabel();
            this.CkReMenber = new BelvoTiaCheckBox();
            this.TxtUserName = new BelvoTiaTextBox();
            this.LblRegister = new DSkinLabel();
            this.LblLogin = new DSkinLabel();
            this.belvoTiaPanel1 = new BelvoTiaPanel();
            this.BtnShowPassword = new BelvoTiaButton();
            this.TxtPassword = new BelvoTiaTextBox();
            this.belvoTiaTabControl1 = new BelvoTiaTabControl();
            this.dSkinTabPage1 = new DSkinTabPage();
            this.CkLogin = new BelvoTiaCheckBox();
            this.BtnWeChatLogin = new BelvoTiaButtonEx();
            this.dSkinTabPage2 = new DSkinTabPage();
            this.BtnRegiseter = new BelvoTiaButton();
            this.TxtRegTel = new BelvoTiaTextBox();
            this.TxtRegName = new BelvoTiaTextBox();
            this.TxtRegRePassword = new BelvoTiaTextBox();
            this.TxtRegPassword = new BelvoTiaTextBox();
            this.TxtRegUserName = new BelvoTiaTextBox();
            this.belvoTiaPanel1.SuspendLayout();
            this.belvoTiaTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.AdaptImage = true;
            this.BtnClose.BaseColor = Color.FromArgb(0, 162, 234);
            this.BtnClose.ButtonBorderColor = Color.Transparent;
            this.BtnClose.ButtonBorderWidth = 1;
            this.BtnClose.Cursor = Cursors.Hand;
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnClose.Font = new Font("微软雅黑", 12F);
            this.BtnClose.ForeColor = Color.White;
            this.BtnClose.HoverColor = Color.Empty;
            this.BtnClose.HoverImage = null;
            this.BtnClose.IsPureColor = true;
            this.BtnClose.Location = new Point(416, 27);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = Resources.icon_close;
            this.BtnClose.PressColor = Color.Empty;
            this.BtnClose.PressedImage = null;
            this.BtnClose.Radius = 10;
            this.BtnClose.ShowButtonBorder = true;
            this.BtnClose.Size = new Size(12, 12);
            this.BtnClose.TabIndex = 8;
            this.BtnClose.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnClose.TextPadding = 0;
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.LeftColor = Color.Silver;
            this.dSkinBaseControl1.Location = new Point(234, 48);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new Size(48, 27);
            this.dSkinBaseControl1.TabIndex = 7;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // belvoTiaBaseControl1
            // 
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiBaseControl1);
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiLabel1);
            this.belvoTiaBaseControl1.Location = new Point(19, 251);
            this.belvoTiaBaseControl1.Name = "belvoTiaBaseControl1";
            this.belvoTiaBaseControl1.Size = new Size(335, 19);
            this.belvoTiaBaseControl1.TabIndex = 6;
            this.belvoTiaBaseControl1.Text = "belvoTiaBaseControl1";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Borders.BottomColor = Color.LightGray;
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = DockStyle.Top;
            this.duiBaseControl1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new Size(335, 10);
            // 
            // duiLabel1
            // 
            this.duiLabel1.BackColor = Color.White;
            this.duiLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = Color.Silver;
            this.duiLabel1.Location = new Point(119, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new Size(100, 18);
            this.duiLabel1.Text = "第三方账号登录";
            this.duiLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BtnLogin
            // 
            this.BtnLogin.AdaptImage = true;
            this.BtnLogin.BaseColor = Color.FromArgb(0, 162, 234);
            this.BtnLogin.ButtonBorderColor = Color.Transparent;
            this.BtnLogin.ButtonBorderWidth = 1;
            this.BtnLogin.Cursor = Cursors.Hand;
            this.BtnLogin.DialogResult = DialogResult.None;
            this.BtnLogin.Font = new Font("微软雅黑", 12F);
            this.BtnLogin.ForeColor = Color.White;
            this.BtnLogin.HoverColor = Color.Empty;
            this.BtnLogin.HoverImage = null;
            this.BtnLogin.IsPureColor = true;
            this.BtnLogin.Location = new Point(19, 183);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.NormalImage = null;
            this.BtnLogin.PressColor = Color.Empty;
            this.BtnLogin.PressedImage = null;
            this.BtnLogin.Radius = 10;
            this.BtnLogin.ShowButtonBorder = true;
            this.BtnLogin.Size = new Size(337, 40);
            this.BtnLogin.TabIndex = 4;
            this.BtnLogin.Text = "登录";
            this.BtnLogin.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnLogin.TextPadding = 0;
            this.BtnLogin.Click += new EventHandler(this.BtnLoginClick);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Cursor = Cursors.Hand;
            this.dSkinLabel3.Font = new Font("微软雅黑", 10F);
            this.dSkinLabel3.ForeColor = Color.FromArgb(0, 163, 234);
            this.dSkinLabel3.Location = new Point(298, 147);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(60, 20);
            this.dSkinLabel3.TabIndex = 3;
            this.dSkinLabel3.Text = "忘记密码";
            this.dSkinLabel3.Visible = false;
            // 
            // CkReMenber
            // 
            this.CkReMenber.CheckAlign = ContentAlignment.MiddleLeft;
            this.CkReMenber.Checked = false;
            this.CkReMenber.CheckedHover = Resources.login_check;
            this.CkReMenber.CheckedNormal = Resources.login_check;
            this.CkReMenber.CheckedPressed = Resources.login_check;
            this.CkReMenber.CheckFlagColor = Color.FromArgb(64, 64, 64);
            this.CkReMenber.CheckFlagColorDisabled = Color.Gray;
            this.CkReMenber.CheckRectBackColorDisabled = Color.SeaShell;
            this.CkReMenber.CheckRectBackColorHighLight = Color.FromArgb(100, 156, 102, 204);
            this.CkReMenber.CheckRectBackColorNormal = Color.FromArgb(234, 234, 234);
            this.CkReMenber.CheckRectBackColorPressed = Color.FromArgb(100, 156, 102, 204);
            this.CkReMenber.CheckRectColor = Color.FromArgb(186, 185, 185);
            this.CkReMenber.CheckRectColorDisabled = Color.Gray;
            this.CkReMenber.CheckRectWidth = 21;
            this.CkReMenber.CheckState = CheckState.Unchecked;
            this.CkReMenber.Font = new Font("微软雅黑", 10F);
            this.CkReMenber.ForeColor = Color.Gray;
            this.CkReMenber.IndeterminateHover = Resources.login_check;
            this.CkReMenber.IndeterminateNormal = Resources.login_check;
            this.CkReMenber.IndeterminatePressed = Resources.login_check;
            this.CkReMenber.InnerPaddingWidth = 2;
            this.CkReMenber.InnerRectInflate = 3;
            this.CkReMenber.Location = new Point(18, 143);
            this.CkReMenber.Name = "CkReMenber";
            this.CkReMenber.Size = new Size(88, 25);
            this.CkReMenber.SpaceBetweenCheckMarkAndText = 3;
            this.CkReMenber.TabIndex = 2;
            this.CkReMenber.Text = "记住密码";
            this.CkReMenber.TextColorDisabled = Color.Gray;
            this.CkReMenber.TextOffset = new Point(2, 1);
            this.CkReMenber.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.CkReMenber.UncheckedHover = Resources.login_check1;
            this.CkReMenber.UncheckedNormal = Resources.login_check1;
            this.CkReMenber.UncheckedPressed = Resources.login_check1;
            this.CkReMenber.CheckedChanged += new EventHandler(this.CkReMenber_CheckedChanged);
            // 
            // TxtUserName
            // 
            this.TxtUserName.AutoCompleteData = new string[0];
            this.TxtUserName.BackColor = Color.White;
            this.TxtUserName.BaseColor = Color.White;
            this.TxtUserName.BitmapCache = false;
            this.TxtUserName.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtUserName.DuiBackgroundRender.Radius = 4;
            this.TxtUserName.DuiBackgroundRender.RenderBorders = true;
            this.TxtUserName.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtUserName.IsAutoCompleteData = false;
            this.TxtUserName.Isregex = false;
            this.TxtUserName.Location = new Point(19, 20);
            this.TxtUserName.MaxLength = 30;
            this.TxtUserName.Multiline = false;
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.PasswordChar = '\0';
            this.TxtUserName.ReadOnly = false;
            this.TxtUserName.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtUserName.RegexExpression = "";
            this.TxtUserName.RegexName = "";
            this.TxtUserName.RightBottom = ((Image)(resources.GetObject("TxtUserName.RightBottom")));
            this.TxtUserName.Size = new Size(338, 48);
            this.TxtUserName.TabIndex = 0;
            this.TxtUserName.TextAlign = HorizontalAlignment.Left;
            this.TxtUserName.TextFont = new Font("微软雅黑", 10F);
            this.TxtUserName.TextForeColor = Color.Black;
            this.TxtUserName.TextInfo = "";
            this.TxtUserName.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtUserName.TextType = TextType.Default;
            this.TxtUserName.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtUserName.WaterColor = Color.Gray;
            this.TxtUserName.WaterFont = new Font("微软雅黑", 10F);
            this.TxtUserName.WaterText = "请输入手机号或邮箱";
            this.TxtUserName.WaterTextOffset = new Point(0, 0);
            // 
            // LblRegister
            // 
            this.LblRegister.Cursor = Cursors.Hand;
            this.LblRegister.Font = new Font("微软雅黑", 15F);
            this.LblRegister.ForeColor = Color.FromArgb(51, 51, 51);
            this.LblRegister.Location = new Point(351, 46);
            this.LblRegister.Name = "LblRegister";
            this.LblRegister.Size = new Size(48, 29);
            this.LblRegister.TabIndex = 0;
            this.LblRegister.Text = "注册";
            this.LblRegister.Click += new EventHandler(this.LblRegister_Click);
            // 
            // LblLogin
            // 
            this.LblLogin.Cursor = Cursors.Hand;
            this.LblLogin.Font = new Font("微软雅黑", 15F);
            this.LblLogin.ForeColor = Color.FromArgb(0, 163, 234);
            this.LblLogin.Location = new Point(60, 46);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new Size(48, 29);
            this.LblLogin.TabIndex = 0;
            this.LblLogin.Text = "登录";
            this.LblLogin.Click += new EventHandler(this.LblLogin_Click);
            // 
            // belvoTiaPanel1
            // 
            this.belvoTiaPanel1.BackColor = Color.Transparent;
            this.belvoTiaPanel1.BaseColor = Color.White;
            this.belvoTiaPanel1.Controls.Add(this.BtnShowPassword);
            this.belvoTiaPanel1.Controls.Add(this.TxtPassword);
            this.belvoTiaPanel1.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.belvoTiaPanel1.DuiBackgroundRender.Radius = 4;
            this.belvoTiaPanel1.DuiBackgroundRender.RenderBorders = true;
            this.belvoTiaPanel1.IsShadow = false;
            this.belvoTiaPanel1.Location = new Point(19, 74);
            this.belvoTiaPanel1.Name = "belvoTiaPanel1";
            this.belvoTiaPanel1.RightBottom = ((Image)(resources.GetObject("belvoTiaPanel1.RightBottom")));
            this.belvoTiaPanel1.ShadowColor = Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel1.ShadowWidth = 8;
            this.belvoTiaPanel1.Size = new Size(338, 48);
            this.belvoTiaPanel1.SudokuDrawBackImage = true;
            this.belvoTiaPanel1.SudokuPartitionWidth = new Padding(11);
            this.belvoTiaPanel1.TabIndex = 1;
            this.belvoTiaPanel1.Text = "belvoTiaPanel1";
            // 
            // BtnShowPassword
            // 
            this.BtnShowPassword.AdaptImage = true;
            this.BtnShowPassword.BaseColor = Color.FromArgb(248, 242, 195);
            this.BtnShowPassword.ButtonBorderColor = Color.Transparent;
            this.BtnShowPassword.ButtonBorderWidth = 1;
            this.BtnShowPassword.Cursor = Cursors.Hand;
            this.BtnShowPassword.DialogResult = DialogResult.None;
            this.BtnShowPassword.Font = new Font("微软雅黑", 9F);
            this.BtnShowPassword.ForeColor = Color.FromArgb(51, 51, 51);
            this.BtnShowPassword.HoverColor = Color.Empty;
            this.BtnShowPassword.HoverImage = null;
            this.BtnShowPassword.IsPureColor = true;
            this.BtnShowPassword.Location = new Point(282, 11);
            this.BtnShowPassword.Name = "BtnShowPassword";
            this.BtnShowPassword.NormalImage = null;
            this.BtnShowPassword.PressColor = Color.Empty;
            this.BtnShowPassword.PressedImage = null;
            this.BtnShowPassword.Radius = 10;
            this.BtnShowPassword.ShowButtonBorder = true;
            this.BtnShowPassword.Size = new Size(49, 27);
            this.BtnShowPassword.TabIndex = 5;
            this.BtnShowPassword.Text = "显示";
            this.BtnShowPassword.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnShowPassword.TextPadding = 0;
            this.BtnShowPassword.Click += new EventHandler(this.BtnShowPassword_Click);
            // 
            // TxtPassword
            // 
            this.TxtPassword.AutoCompleteData = new string[0];
            this.TxtPassword.BackColor = Color.White;
            this.TxtPassword.BaseColor = Color.White;
            this.TxtPassword.BitmapCache = false;
            this.TxtPassword.DuiBackgroundRender.BorderColor = Color.Transparent;
            this.TxtPassword.DuiBackgroundRender.Radius = 4;
            this.TxtPassword.FocusedBorderColor = Color.Transparent;
            this.TxtPassword.IsAutoCompleteData = false;
            this.TxtPassword.Isregex = false;
            this.TxtPassword.Location = new Point(1, 9);
            this.TxtPassword.MaxLength = 32767;
            this.TxtPassword.Multiline = false;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '●';
            this.TxtPassword.ReadOnly = false;
            this.TxtPassword.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtPassword.RegexExpression = "";
            this.TxtPassword.RegexName = "";
            this.TxtPassword.RightBottom = ((Image)(resources.GetObject("TxtPassword.RightBottom")));
            this.TxtPassword.Size = new Size(277, 30);
            this.TxtPassword.TabIndex = 0;
            this.TxtPassword.TextAlign = HorizontalAlignment.Left;
            this.TxtPassword.TextFont = new Font("微软雅黑", 10F);
            this.TxtPassword.TextForeColor = Color.Black;
            this.TxtPassword.TextInfo = "";
            this.TxtPassword.TextPadding = new Padding(6, 3, 6, 3);
            this.TxtPassword.TextType = TextType.Default;
            this.TxtPassword.UnFocusedBorderColor = Color.Transparent;
            this.TxtPassword.WaterColor = Color.Gray;
            this.TxtPassword.WaterFont = new Font("微软雅黑", 10F);
            this.TxtPassword.WaterText = "密码";
            this.TxtPassword.WaterTextOffset = new Point(0, 0);
            this.TxtPassword.InnertTextKeyPress += new EventHandler<KeyPressEventArgs>(this.TxtPassword_InnertTextKeyPress);
            // 
            // belvoTiaTabControl1
            // 
            this.belvoTiaTabControl1.BitmapCache = false;
            this.belvoTiaTabControl1.Controls.Add(this.dSkinTabPage1);
            this.belvoTiaTabControl1.Controls.Add(this.dSkinTabPage2);
            this.belvoTiaTabControl1.HoverBackColors = new Color[] { Color.Transparent, Color.FromArgb(100, 255, 255, 255) };
            this.belvoTiaTabControl1.ItemBackgroundImage = null;
            this.belvoTiaTabControl1.ItemBackgroundImageHover = null;
            this.belvoTiaTabControl1.ItemBackgroundImageSelected = null;
            this.belvoTiaTabControl1.ItemSize = new Size(1, 1);
            this.belvoTiaTabControl1.Location = new Point(43, 78);
            this.belvoTiaTabControl1.Name = "belvoTiaTabControl1";
            this.belvoTiaTabControl1.NormalBackColors = new Color[] { Color.FromArgb(100, 128, 128, 128), Color.FromArgb(100, 255, 255, 255) };
            this.belvoTiaTabControl1.PageImagePosition = ePageImagePosition.Left;
            this.belvoTiaTabControl1.SelectedBackColors = new Color[] { Color.FromArgb(100, 255, 255, 255), Color.FromArgb(200, 255, 255, 255) };
            this.belvoTiaTabControl1.Size = new Size(385, 359);
            this.belvoTiaTabControl1.SizeMode = TabSizeMode.Fixed;
            this.belvoTiaTabControl1.TabIndex = 9;
            this.belvoTiaTabControl1.UpdownBtnArrowNormalColor = Color.Black;
            this.belvoTiaTabControl1.UpdownBtnArrowPressColor = Color.Gray;
            this.belvoTiaTabControl1.UpdownBtnBackColor = Color.White;
            this.belvoTiaTabControl1.UpdownBtnBorderColor = Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.CkLogin);
            this.dSkinTabPage1.Controls.Add(this.TxtUserName);
            this.dSkinTabPage1.Controls.Add(this.belvoTiaPanel1);
            this.dSkinTabPage1.Controls.Add(this.CkReMenber);
            this.dSkinTabPage1.Controls.Add(this.belvoTiaBaseControl1);
            this.dSkinTabPage1.Controls.Add(this.dSkinLabel3);
            this.dSkinTabPage1.Controls.Add(this.BtnLogin);
            this.dSkinTabPage1.Controls.Add(this.BtnWeChatLogin);
            this.dSkinTabPage1.Dock = DockStyle.Fill;
            this.dSkinTabPage1.Location = new Point(0, 1);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new Size(385, 358);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "dSkinTabPage1";
            // 
            // CkLogin
            // 
            this.CkLogin.CheckAlign = ContentAlignment.MiddleLeft;
            this.CkLogin.Checked = false;
            this.CkLogin.CheckedHover = Resources.login_check;
            this.CkLogin.CheckedNormal = Resources.login_check;
            this.CkLogin.CheckedPressed = Resources.login_check;
            this.CkLogin.CheckFlagColor = Color.FromArgb(64, 64, 64);
            this.CkLogin.CheckFlagColorDisabled = Color.Gray;
            this.CkLogin.CheckRectBackColorDisabled = Color.SeaShell;
            this.CkLogin.CheckRectBackColorHighLight = Color.FromArgb(100, 156, 102, 204);
            this.CkLogin.CheckRectBackColorNormal = Color.FromArgb(234, 234, 234);
            this.CkLogin.CheckRectBackColorPressed = Color.FromArgb(100, 156, 102, 204);
            this.CkLogin.CheckRectColor = Color.FromArgb(186, 185, 185);
            this.CkLogin.CheckRectColorDisabled = Color.Gray;
            this.CkLogin.CheckRectWidth = 21;
            this.CkLogin.CheckState = CheckState.Unchecked;
            this.CkLogin.Font = new Font("微软雅黑", 10F);
            this.CkLogin.ForeColor = Color.Gray;
            this.CkLogin.IndeterminateHover = Resources.login_check;
            this.CkLogin.IndeterminateNormal = Resources.login_check;
            this.CkLogin.IndeterminatePressed = Resources.login_check;
            this.CkLogin.InnerPaddingWidth = 2;
            this.CkLogin.InnerRectInflate = 3;
            this.CkLogin.Location = new Point(141, 143);
            this.CkLogin.Name = "CkLogin";
            this.CkLogin.Size = new Size(88, 25);
            this.CkLogin.SpaceBetweenCheckMarkAndText = 3;
            this.CkLogin.TabIndex = 7;
            this.CkLogin.Text = "自动登录";
            this.CkLogin.TextColorDisabled = Color.Gray;
            this.CkLogin.TextOffset = new Point(2, 1);
            this.CkLogin.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.CkLogin.UncheckedHover = Resources.login_check1;
            this.CkLogin.UncheckedNormal = Resources.login_check1;
            this.CkLogin.UncheckedPressed = Resources.login_check1;
            this.CkLogin.CheckedChanged += new EventHandler(this.CkLogin_CheckedChanged);
            // 
            // BtnWeChatLogin
            // 
            this.BtnWeChatLogin.AdaptImage = true;
            this.BtnWeChatLogin.BaseColor = Color.White;
            this.BtnWeChatLogin.ButtonBorderColor = Color.FromArgb(0, 163, 234);
            this.BtnWeChatLogin.ButtonBorderWidth = 2;
            this.BtnWeChatLogin.Cursor = Cursors.Hand;
            this.BtnWeChatLogin.DialogResult = DialogResult.None;
            this.BtnWeChatLogin.Font = new Font("微软雅黑", 9F);
            this.BtnWeChatLogin.ForeColor = Color.FromArgb(0, 163, 234);
            this.BtnWeChatLogin.HoverColor = Color.FromArgb(0, 163, 234);
            this.BtnWeChatLogin.HoverImage = null;
            this.BtnWeChatLogin.Image = Resources.login_weixin;
            this.BtnWeChatLogin.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnWeChatLogin.ImageOffset = new Point(30, 0);
            this.BtnWeChatLogin.IsChangeImg = false;
            this.BtnWeChatLogin.IsPureColor = true;
            this.BtnWeChatLogin.Location = new Point(108, 289);
            this.BtnWeChatLogin.Name = "BtnWeChatLogin";
            this.BtnWeChatLogin.NormalImage = null;
            this.BtnWeChatLogin.PressColor = Color.FromArgb(200, 0, 163, 234);
            this.BtnWeChatLogin.PressedImage = null;
            this.BtnWeChatLogin.Radius = 10;
            this.BtnWeChatLogin.ShowButtonBorder = true;
            this.BtnWeChatLogin.Size = new Size(158, 40);
            this.BtnWeChatLogin.TabIndex = 5;
            this.BtnWeChatLogin.Text = "微信登录";
            this.BtnWeChatLogin.TextAlign = ContentAlignment.MiddleLeft;
            this.BtnWeChatLogin.TextInnerPadding = new Padding(70, 0, 0, 0);
            this.BtnWeChatLogin.TextPadding = 0;
            this.BtnWeChatLogin.Click += new EventHandler(this.BtnWeChatLogin_Click);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.BtnRegiseter);
            this.dSkinTabPage2.Controls.Add(this.TxtRegTel);
            this.dSkinTabPage2.Controls.Add(this.TxtRegName);
            this.dSkinTabPage2.Controls.Add(this.TxtRegRePassword);
            this.dSkinTabPage2.Controls.Add(this.TxtRegPassword);
            this.dSkinTabPage2.Controls.Add(this.TxtRegUserName);
            this.dSkinTabPage2.Dock = DockStyle.Fill;
            this.dSkinTabPage2.Location = new Point(0, 1);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new Size(385, 358);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "dSkinTabPage2";
            // 
            // BtnRegiseter
            // 
            this.BtnRegiseter.AdaptImage = true;
            this.BtnRegiseter.BaseColor = Color.FromArgb(0, 162, 234);
            this.BtnRegiseter.ButtonBorderColor = Color.Transparent;
            this.BtnRegiseter.ButtonBorderWidth = 1;
            this.BtnRegiseter.Cursor = Cursors.Hand;
            this.BtnRegiseter.DialogResult = DialogResult.None;
            this.BtnRegiseter.Font = new Font("微软雅黑", 12F);
            this.BtnRegiseter.ForeColor = Color.White;
            this.BtnRegiseter.HoverColor = Color.Empty;
            this.BtnRegiseter.HoverImage = null;
            this.BtnRegiseter.IsPureColor = true;
            this.BtnRegiseter.Location = new Point(19, 290);
            this.BtnRegiseter.Name = "BtnRegiseter";
            this.BtnRegiseter.NormalImage = null;
            this.BtnRegiseter.PressColor = Color.Empty;
            this.BtnRegiseter.PressedImage = null;
            this.BtnRegiseter.Radius = 10;
            this.BtnRegiseter.ShowButtonBorder = true;
            this.BtnRegiseter.Size = new Size(339, 40);
            this.BtnRegiseter.TabIndex = 5;
            this.BtnRegiseter.Text = "注册";
            this.BtnRegiseter.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnRegiseter.TextPadding = 0;
            this.BtnRegiseter.Click += new EventHandler(this.BtnRegiseter_Click);
            // 
            // TxtRegTel
            // 
            this.TxtRegTel.AutoCompleteData = new string[0];
            this.TxtRegTel.BackColor = Color.White;
            this.TxtRegTel.BaseColor = Color.White;
            this.TxtRegTel.BitmapCache = false;
            this.TxtRegTel.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegTel.DuiBackgroundRender.Radius = 4;
            this.TxtRegTel.DuiBackgroundRender.RenderBorders = true;
            this.TxtRegTel.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegTel.IsAutoCompleteData = false;
            this.TxtRegTel.Isregex = false;
            this.TxtRegTel.Location = new Point(19, 236);
            this.TxtRegTel.MaxLength = 32767;
            this.TxtRegTel.Multiline = false;
            this.TxtRegTel.Name = "TxtRegTel";
            this.TxtRegTel.PasswordChar = '\0';
            this.TxtRegTel.ReadOnly = false;
            this.TxtRegTel.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtRegTel.RegexExpression = "";
            this.TxtRegTel.RegexName = "";
            this.TxtRegTel.RightBottom = ((Image)(resources.GetObject("TxtRegTel.RightBottom")));
            this.TxtRegTel.Size = new Size(338, 48);
            this.TxtRegTel.TabIndex = 4;
            this.TxtRegTel.TextAlign = HorizontalAlignment.Left;
            this.TxtRegTel.TextFont = new Font("微软雅黑", 10F);
            this.TxtRegTel.TextForeColor = Color.Black;
            this.TxtRegTel.TextInfo = "";
            this.TxtRegTel.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtRegTel.TextType = TextType.Default;
            this.TxtRegTel.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegTel.WaterColor = Color.Gray;
            this.TxtRegTel.WaterFont = new Font("微软雅黑", 10F);
            this.TxtRegTel.WaterText = "请输入手机号";
            this.TxtRegTel.WaterTextOffset = new Point(0, 0);
            this.TxtRegTel.InnertTextKeyPress += new EventHandler<KeyPressEventArgs>(this.TxtRegTel_InnertTextKeyPress);
            // 
            // TxtRegName
            // 
            this.TxtRegName.AutoCompleteData = new string[0];
            this.TxtRegName.BackColor = Color.White;
            this.TxtRegName.BaseColor = Color.White;
            this.TxtRegName.BitmapCache = false;
            this.TxtRegName.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegName.DuiBackgroundRender.Radius = 4;
            this.TxtRegName.DuiBackgroundRender.RenderBorders = true;
            this.TxtRegName.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegName.IsAutoCompleteData = false;
            this.TxtRegName.Isregex = false;
            this.TxtRegName.Location = new Point(19, 182);
            this.TxtRegName.MaxLength = 30;
            this.TxtRegName.Multiline = false;
            this.TxtRegName.Name = "TxtRegName";
            this.TxtRegName.PasswordChar = '\0';
            this.TxtRegName.ReadOnly = false;
            this.TxtRegName.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtRegName.RegexExpression = "";
            this.TxtRegName.RegexName = "";
            this.TxtRegName.RightBottom = ((Image)(resources.GetObject("TxtRegName.RightBottom")));
            this.TxtRegName.Size = new Size(338, 48);
            this.TxtRegName.TabIndex = 3;
            this.TxtRegName.TextAlign = HorizontalAlignment.Left;
            this.TxtRegName.TextFont = new Font("微软雅黑", 10F);
            this.TxtRegName.TextForeColor = Color.Black;
            this.TxtRegName.TextInfo = "";
            this.TxtRegName.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtRegName.TextType = TextType.Default;
            this.TxtRegName.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegName.WaterColor = Color.Gray;
            this.TxtRegName.WaterFont = new Font("微软雅黑", 10F);
            this.TxtRegName.WaterText = "请输入姓名";
            this.TxtRegName.WaterTextOffset = new Point(0, 0);
            this.TxtRegName.InnertTextChanged += new EventHandler<EventArgs>(this.TxtInnertTextChanged);
            // 
            // TxtRegRePassword
            // 
            this.TxtRegRePassword.AutoCompleteData = new string[0];
            this.TxtRegRePassword.BackColor = Color.White;
            this.TxtRegRePassword.BaseColor = Color.White;
            this.TxtRegRePassword.BitmapCache = false;
            this.TxtRegRePassword.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegRePassword.DuiBackgroundRender.Radius = 4;
            this.TxtRegRePassword.DuiBackgroundRender.RenderBorders = true;
            this.TxtRegRePassword.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegRePassword.IsAutoCompleteData = false;
            this.TxtRegRePassword.Isregex = false;
            this.TxtRegRePassword.Location = new Point(19, 128);
            this.TxtRegRePassword.MaxLength = 20;
            this.TxtRegRePassword.Multiline = false;
            this.TxtRegRePassword.Name = "TxtRegRePassword";
            this.TxtRegRePassword.PasswordChar = '\0';
            this.TxtRegRePassword.ReadOnly = false;
            this.TxtRegRePassword.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtRegRePassword.RegexExpression = "";
            this.TxtRegRePassword.RegexName = "";
            this.TxtRegRePassword.RightBottom = ((Image)(resources.GetObject("TxtRegRePassword.RightBottom")));
            this.TxtRegRePassword.Size = new Size(338, 48);
            this.TxtRegRePassword.TabIndex = 2;
            this.TxtRegRePassword.TextAlign = HorizontalAlignment.Left;
            this.TxtRegRePassword.TextFont = new Font("微软雅黑", 10F);
            this.TxtRegRePassword.TextForeColor = Color.Black;
            this.TxtRegRePassword.TextInfo = "";
            this.TxtRegRePassword.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtRegRePassword.TextType = TextType.Default;
            this.TxtRegRePassword.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegRePassword.WaterColor = Color.Gray;
            this.TxtRegRePassword.WaterFont = new Font("微软雅黑", 10F);
            this.TxtRegRePassword.WaterText = "请再次输入确认密码";
            this.TxtRegRePassword.WaterTextOffset = new Point(0, 0);
            this.TxtRegRePassword.InnertTextChanged += new EventHandler<EventArgs>(this.TxtInnertTextChanged);
            this.TxtRegRePassword.InnertTextKeyPress += new EventHandler<KeyPressEventArgs>(this.TxtRegPassword_InnertTextKeyPress);
            // 
            // TxtRegPassword
            // 
            this.TxtRegPassword.AutoCompleteData = new string[0];
            this.TxtRegPassword.BackColor = Color.White;
            this.TxtRegPassword.BaseColor = Color.White;
            this.TxtRegPassword.BitmapCache = false;
            this.TxtRegPassword.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegPassword.DuiBackgroundRender.Radius = 4;
            this.TxtRegPassword.DuiBackgroundRender.RenderBorders = true;
            this.TxtRegPassword.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegPassword.IsAutoCompleteData = false;
            this.TxtRegPassword.Isregex = false;
            this.TxtRegPassword.Location = new Point(19, 74);
            this.TxtRegPassword.MaxLength = 20;
            this.TxtRegPassword.Multiline = false;
            this.TxtRegPassword.Name = "TxtRegPassword";
            this.TxtRegPassword.PasswordChar = '\0';
            this.TxtRegPassword.ReadOnly = false;
            this.TxtRegPassword.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtRegPassword.RegexExpression = "";
            this.TxtRegPassword.RegexName = "";
            this.TxtRegPassword.RightBottom = ((Image)(resources.GetObject("TxtRegPassword.RightBottom")));
            this.TxtRegPassword.Size = new Size(338, 48);
            this.TxtRegPassword.TabIndex = 1;
            this.TxtRegPassword.TextAlign = HorizontalAlignment.Left;
            this.TxtRegPassword.TextFont = new Font("微软雅黑", 10F);
            this.TxtRegPassword.TextForeColor = Color.Black;
            this.TxtRegPassword.TextInfo = "";
            this.TxtRegPassword.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtRegPassword.TextType = TextType.Default;
            this.TxtRegPassword.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegPassword.WaterColor = Color.Gray;
            this.TxtRegPassword.WaterFont = new Font("微软雅黑", 10F);
            this.TxtRegPassword.WaterText = "请输入密码";
            this.TxtRegPassword.WaterTextOffset = new Point(0, 0);
            this.TxtRegPassword.InnertTextChanged += new EventHandler<EventArgs>(this.TxtInnertTextChanged);
            this.TxtRegPassword.InnertTextKeyPress += new EventHandler<KeyPressEventArgs>(this.TxtRegPassword_InnertTextKeyPress);
            // 
            // TxtRegUserName
            // 
            this.TxtRegUserName.AutoCompleteData = new string[0];
            this.TxtRegUserName.BackColor = Color.White;
            this.TxtRegUserName.BaseColor = Color.White;
            this.TxtRegUserName.BitmapCache = false;
            this.TxtRegUserName.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegUserName.DuiBackgroundRender.Radius = 4;
            this.TxtRegUserName.DuiBackgroundRender.RenderBorders = true;
            this.TxtRegUserName.FocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegUserName.IsAutoCompleteData = false;
            this.TxtRegUserName.Isregex = false;
            this.TxtRegUserName.Location = new Point(19, 20);
            this.TxtRegUserName.MaxLength = 30;
            this.TxtRegUserName.Multiline = false;
            this.TxtRegUserName.Name = "TxtRegUserName";
            this.TxtRegUserName.PasswordChar = '\0';
            this.TxtRegUserName.ReadOnly = false;
            this.TxtRegUserName.RegexErrorColor = Color.FromArgb(150, 255, 0, 0);
            this.TxtRegUserName.RegexExpression = "";
            this.TxtRegUserName.RegexName = "";
            this.TxtRegUserName.RightBottom = ((Image)(resources.GetObject("TxtRegUserName.RightBottom")));
            this.TxtRegUserName.Size = new Size(338, 48);
            this.TxtRegUserName.TabIndex = 0;
            this.TxtRegUserName.TextAlign = HorizontalAlignment.Left;
            this.TxtRegUserName.TextFont = new Font("微软雅黑", 10F);
            this.TxtRegUserName.TextForeColor = Color.Black;
            this.TxtRegUserName.TextInfo = "";
            this.TxtRegUserName.TextPadding = new Padding(8, 3, 8, 3);
            this.TxtRegUserName.TextType = TextType.Default;
            this.TxtRegUserName.UnFocusedBorderColor = Color.FromArgb(194, 195, 195);
            this.TxtRegUserName.WaterColor = Color.Gray;
            this.TxtRegUserName.WaterFont = new Font("微软雅黑", 10F);
            this.TxtRegUserName.WaterText = "请输入用户名";
            this.TxtRegUserName.WaterTextOffset = new Point(0, 0);
            this.TxtRegUserName.InnertTextChanged += new EventHandler<EventArgs>(this.TxtInnertTextChanged);
            this.TxtRegUserName.InnertTextKeyPress += new EventHandler<KeyPressEventArgs>(this.TxtRegUserName_InnertTextKeyPress);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.shadow;
            this.CanResize = false;
            this.CaptionOffset = new Point(16, -50);
            this.ClientSize = new Size(460, 463);
            this.CloseBox.HoverImage = ((Image)(resources.GetObject("FrmLogin.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((Image)(resources.GetObject("FrmLogin.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((Image)(resources.GetObject("FrmLogin.CloseBox.PressImage")));
            this.CloseBox.Size = new Size(12, 12);
            this.Controls.Add(this.belvoTiaTabControl1);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.LblRegister);
            this.Controls.Add(this.LblLogin);
            this.DoubleClickMaximized = false;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new Rectangle(6, -50, 26, 26);
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            ((DSkinWindowForm)this).IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.MaxBox.HoverImage = ((Image)(resources.GetObject("FrmLogin.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((Image)(resources.GetObject("FrmLogin.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((Image)(resources.GetObject("FrmLogin.MaxBox.PressImage")));
            this.MaxBox.Size = new Size(12, 12);
            this.MaximizeBox = false;
            this.MinBox.HoverImage = ((Image)(resources.GetObject("FrmLogin.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((Image)(resources.GetObject("FrmLogin.MinBox.NormalImage")));
            this.MinBox.PressImage = ((Image)(resources.GetObject("FrmLogin.MinBox.PressImage")));
            this.MinBox.Size = new Size(12, 12);
            this.Name = "FrmLogin";
            this.NormalBox.HoverImage = ((Image)(resources.GetObject("FrmLogin.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((Image)(resources.GetObject("FrmLogin.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((Image)(resources.GetObject("FrmLogin.NormalBox.PressImage")));
            this.NormalBox.Size = new Size(12, 12);
            this.ShadowColor = Color.FromArgb(170, 0, 0, 0);
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new Padding(23);
            this.Text = "登录/注册";
            this.belvoTiaPanel1.ResumeLayout(false);
            this.belvoTiaTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.dSkinTabPage1.PerformLayout();
            this.dSkinTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
