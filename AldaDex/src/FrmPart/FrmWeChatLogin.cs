/*
 * Runs a web login inside an embedded browser. It loads a remote form keyed by this machine's MAC
 * address and waits for the browser to reach a result page whose body text is JSON user info. That
 * JSON is stored in the shared user and VIP state and saved to the system config, and the form
 * then closes with OK. On failure or an exception it shows a message box and reloads the login
 * page.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.QData;
using AldaDex.QHelper;
using Geeky_PdfClass;
using BelvoTia.IControl;
using Newtonsoft.Json;
using ServiceComponents.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public class FrmWeChatLogin : FBase
    {
        private DSkinBrowser dSkinBrowser1;

        private DSkinPanel dSkinPanel1;

        private BelvoTiaCheckBox CkLogin;

        private IContainer components = null;
        public FrmWeChatLogin()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Starts or restarts the web login. The browser is made visible again because
        /// LoadingFinish hides it when the result page arrives, and every failure path calls this
        /// to retry.
        /// </summary>
        public void Login()
        {
            this.dSkinBrowser1.Visible = true;
            dSkinBrowser1.Url = string.Format("http://www.pdfservice.example/formlogin.aspx?mac={0}", ISystemHelper.GetMacAddress());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set before Login navigates, so the browser already has this form as its global
            // object when the first page loads.
            this.dSkinBrowser1.GlobalObject = this;
            this.Login();
        }

        private void dSkinBrowser1_Navigating(object sender, NavigationEventArgs e)
        {
           
        }

        [JSFunction]
        public string GetHtml(string html)
        {
            return html;
        }

        private void dSkinBrowser1_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            string url = e.Url;

            // Contains only pre-filters the URL; the index check below accepts it only when the
            // result page address is the start of the URL.
            if (string.IsNullOrEmpty(url) == false && url.Contains("http://www.pdfservice.example/wxform.aspx"))
            {
                int index = url.IndexOf("http://www.pdfservice.example/wxform.aspx");

                if (index == 0)
                {
                    this.dSkinBrowser1.Visible = false;
                    // The result page's whole body text is taken as the JSON that Login(string)
                    // parses.
                    string loginInfo = this.dSkinBrowser1.InvokeJS("document.body.innerText").ToString();
                    Login(loginInfo);
                }
            }
        }

        public void Login(string loginInfo)
        {
            try
            {
                // One deserialized object is assigned to both the VIP info and the user config, so
                // both point to the same data.
                VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = JsonConvert.DeserializeObject<UserInfo>(loginInfo);

                if (UserInfoConfigHelper.UserInfoConfig != null)
                {
                    if (UserInfoConfigHelper.UserInfoConfig.LoginState == LoginStateenum.FalsePasswordError)
                    {
                        BelvoTiaMessageBox.Show("登录失败", "账号不存在或者密码错误", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            Login();
                        }));
                        return;
                    }
                    // Only the checkbox state is saved as the auto-login flag. The config password
                    // is blanked, while FrmLogin.Password keeps the value from the user info.
                    SystemConfigHelper.SystemConfig.IsWxLogin = CkLogin.Checked;
                    SystemConfigHelper.SystemConfig.WId = UserInfoConfigHelper.UserInfoConfig.UserName;
                    SystemConfigHelper.SystemConfig.Password = "";
                    SystemConfigHelper.SystemConfig.Remark = UserInfoConfigHelper.UserInfoConfig.Remark;
                    FrmLogin.Password = VipClass.MyInfo.Password;

                    SystemConfigHelper.SystemConfig.UserInfo = EncryptHelper.SerializerEncryptUtf8(typeof(UserInfo), UserInfoConfigHelper.UserInfoConfig);


                    SystemConfigHelper.SaveSystemConfig();
                    // A limited login is rejected only after its user info has already been saved
                    // to the config above.
                    if (UserInfoConfigHelper.UserInfoConfig.LoginState == LoginStateenum.FalseLimitLogin)
                    {
                        BelvoTiaMessageBox.Show("登录失败", "登录受限", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        Login();
                        return;
                    }
                    else
                    {
                        // The browser is disposed before the dialog closes with OK.
                        this.dSkinBrowser1.Dispose();
                        CloseForm(DialogResult.OK);
                    }
                }
                else
                {
                    Login();
                    BelvoTiaMessageBox.Show("登录失败", "账号不存在或者密码错误", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            catch (Exception e)
            {
                // Errors from parsing, saving or the config all end here, show their message and
                // restart the login page.
                BelvoTiaMessageBox.Show("登录失败", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Question);
                Login();
                return;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWeChatLogin));
            this.dSkinBrowser1 = new DSkinBrowser();
            this.dSkinPanel1 = new DSkinPanel();
            this.CkLogin = new BelvoTiaCheckBox();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinBrowser1
            // 
            this.dSkinBrowser1.Dock = DockStyle.Fill;
            this.dSkinBrowser1.Enabled = false;
            this.dSkinBrowser1.Location = new System.Drawing.Point(4, 30);
            this.dSkinBrowser1.Name = "dSkinBrowser1";
            this.dSkinBrowser1.Size = new System.Drawing.Size(332, 433);
            this.dSkinBrowser1.TabIndex = 1;
            this.dSkinBrowser1.Text = "dSkinBrowser1";
            this.dSkinBrowser1.Url = "";
            this.dSkinBrowser1.Navigating += new EventHandler<NavigationEventArgs>(this.dSkinBrowser1_Navigating);
          
            this.dSkinBrowser1.LoadingFinish += new EventHandler<LoadingFinishEventArgs>(this.dSkinBrowser1_LoadingFinish);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.CkLogin);
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 463);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(332, 29);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // CkLogin
            // 
            this.CkLogin.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CkLogin.Checked = true;
            this.CkLogin.CheckedHover = Properties.Resources.login_check;
            this.CkLogin.CheckedNormal = Properties.Resources.login_check;
            this.CkLogin.CheckedPressed = Properties.Resources.login_check;
            this.CkLogin.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CkLogin.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.CkLogin.CheckRectBackColorDisabled = System.Drawing.Color.SeaShell;
            this.CkLogin.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(156)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.CkLogin.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.CkLogin.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(156)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.CkLogin.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.CkLogin.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.CkLogin.CheckRectWidth = 21;
            this.CkLogin.CheckState = CheckState.Checked;
            this.CkLogin.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.CkLogin.ForeColor = System.Drawing.Color.Gray;
            this.CkLogin.IndeterminateHover = Properties.Resources.login_check;
            this.CkLogin.IndeterminateNormal = Properties.Resources.login_check;
            this.CkLogin.IndeterminatePressed = Properties.Resources.login_check;
            this.CkLogin.InnerPaddingWidth = 2;
            this.CkLogin.InnerRectInflate = 3;
            this.CkLogin.Location = new System.Drawing.Point(114, 2);
            this.CkLogin.Name = "CkLogin";
            this.CkLogin.Size = new System.Drawing.Size(88, 25);
            this.CkLogin.SpaceBetweenCheckMarkAndText = 3;
            this.CkLogin.TabIndex = 8;
            this.CkLogin.Text = "自动登录";
            this.CkLogin.TextColorDisabled = System.Drawing.Color.Gray;
            this.CkLogin.TextOffset = new System.Drawing.Point(2, 1);
            this.CkLogin.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.CkLogin.UncheckedHover = Properties.Resources.login_check1;
            this.CkLogin.UncheckedNormal = Properties.Resources.login_check1;
            this.CkLogin.UncheckedPressed = Properties.Resources.login_check1;
            // 
            // FrmWeChatLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CanResize = false;
            this.CaptionHeight = 30;
            this.ClientSize = new System.Drawing.Size(340, 496);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.dSkinBrowser1);
            this.Controls.Add(this.dSkinPanel1);

            this.DoubleClickMaximized = false;
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawTitle = false;
            this.IsShowDialog = true;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MaxBox.HoverImage")));
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MaximizeBox = false;
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.MinimizeBox = false;
            this.Name = "FrmWeChatLogin";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmWeChatLogin.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.Padding = new Padding(0);
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SystemButtonsOffset = new System.Drawing.Point(8, 8);
            this.Text = "FrmWeChatLogin";
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
