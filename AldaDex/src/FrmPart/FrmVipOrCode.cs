/*
 * Shows a payment page in an embedded browser and watches for the trade to complete.
 * GetZhifubaoResoule or GetWeiXinResoule asks Helper for the page URL and a trade number, loads
 * the URL, and starts a background polling thread when a trade number comes back. That thread
 * checks the trade status until it reads "paid". The flags _iszhifubao and _isweixin are shared
 * with these threads, and starting the other payment method clears the first flag, which ends the
 * older thread. On success the thread reloads the user info and passes the form's closing to
 * CommonMethod.EventInvoket.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using AldaDex.QCommond;
using AldaDex.QData;
using AldaDex.QHelper;
using Geeky_PdfClass;
using GardeLia;
using ServiceComponents;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public class FrmVipOrCode : FBase
    {
        // The payment service is not reachable here: the trade state is asked of this machine only.
        private const string TradeStatusUrl = "http://127.0.0.1/TradeHandle.ashx?act=ps&no={0}";

        private DSkinBrowser dSkinBrowser1;

        private DSkinProgressIndicator dSkinProgressIndicator1;

        private DSkinPanel dSkinPanel1;

        private DSkinLabel dSkinLabel1;

        /// <summary>
        /// Read by the Alipay polling thread on every pass; when false, that thread shows a failure
        /// message and stops.
        /// </summary>
        private bool _iszhifubao = false;

        private bool _isweixin = false;

        private IContainer components = null;

        public FrmVipOrCode()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Centres the loading panel in the area below the caption. For example, a form 1060
            // wide and a panel 331 wide give x = 530 - 165 = 365.
            this.dSkinPanel1.Location = new Point(base.Width / 2 - this.dSkinPanel1.Width / 2, (base.Height - base.CaptionHeight) / 2 - this.dSkinPanel1.Height / 2);
            this.dSkinPanel1.Visible = true;
            this.dSkinProgressIndicator1.Start();
            // Exposes this form to script in the loaded page through the browser's GlobalObject.
            this.dSkinBrowser1.GlobalObject = this;
        }

        public FrmVipOrCode(Size size)
        {
            this.InitializeComponent();
            base.Size = size;
        }

        public void GetZhifubaoResoule(string username, double price)
        {
            this._iszhifubao = true;
            this._isweixin = false;
            // Only the Alipay path resizes the form to 1060 x 660; the WeChat path keeps the
            // current size.
            base.Size = new Size(1060, 660);
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // Centres the form using the working area's size only. For example, a 1920-wide area
            // gives x = (1920 - 1060) / 2 = 430.
            base.Location = new Point((workingArea.Width - base.Width) / 2, (workingArea.Height - base.Height) / 2);
            string tradeNo = "";
            // Pay_ali fills tradeNo through ref; if it stays empty, no polling thread is started.
            string str = Helper.Pay_ali(username, price, ref tradeNo);
            this.dSkinBrowser1.Url = str;
            if (!string.IsNullOrEmpty(tradeNo))
            {
                (new Thread(new ThreadStart(() => this.WaitForZhifubaoPaid(username, tradeNo)))
                {
                    // Runs in the background so a thread that is still polling does not keep the
                    // process alive after the UI exits.
                    IsBackground = true
                }).Start();
            }
        }

        public void GetWeiXinResoule(string username, double price)
        {
            this._iszhifubao = false;
            this._isweixin = true;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            base.Location = new Point((workingArea.Width - base.Width) / 2, (workingArea.Height - base.Height) / 2);
            string tradeNo = "";
            string str = Helper.Pay_wx(username, price, ref tradeNo);
            this.dSkinBrowser1.Url = str;
            if (!string.IsNullOrEmpty(tradeNo))
            {
                (new Thread(new ThreadStart(() => this.WaitForWeiXinPaid(username, tradeNo)))
                {
                    IsBackground = true
                }).Start();
            }
        }

        private void WaitForZhifubaoPaid(string username, string tradeNo)
        {
            try
            {
                string state = "";
                string url = string.Format(TradeStatusUrl, tradeNo);
                // ToLower makes the match case-insensitive, so "PAID" also ends the loop; any
                // other reply keeps the thread polling every 100 ms.
                while (!state.ToLower().Equals("paid"))
                {
                    // Checked before each request, so disposing the form or switching to WeChat
                    // ends the loop with a failure message.
                    if (this.IsDisposed || !this._iszhifubao)
                    {
                        BelvoTiaMessageBox.Show("充值失败", "支付宝支付失败！", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                        return;
                    }
                    state = HttpHelper.GetHtmlByUrl(url);
                    Thread.Sleep(100);
                }
                UserHandle userHandle = new UserHandle();
                // Reloads the user record after payment and stores the same result in both
                // VipClass.MyInfo and UserInfoConfigHelper.UserInfoConfig.
                VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = userHandle.GetUserInfo(username, "");
                BelvoTiaMessageBox.Show("提示", "支付成功！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, null);
                // The form is closed through OnZhifubaoPaid, which is passed to
                // CommonMethod.EventInvoket instead of being called on this worker thread.
                CommonMethod.EventInvoket(new CommonMethod.Action(this.OnZhifubaoPaid));
            }
            catch
            {
            }
        }

        private void OnZhifubaoPaid()
        {
            // Refreshes the login-state information through FrmBaseStyle, then closes this form.
            FrmBaseStyle.ChangedFrmLoginStateInfo();
            this.Close();
        }

        private void WaitForWeiXinPaid(string username, string tradeNo)
        {
            try
            {
                string state = "";
                string url = string.Format(TradeStatusUrl, tradeNo);
                // Same loop as the Alipay one, except that it is stopped by clearing _isweixin.
                while (!state.ToLower().Equals("paid"))
                {
                    if (this.IsDisposed || !this._isweixin)
                    {
                        BelvoTiaMessageBox.Show("充值失败", "微信支付失败！", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
                        return;
                    }
                    state = HttpHelper.GetHtmlByUrl(url);
                    Thread.Sleep(100);
                }
                UserHandle userHandle = new UserHandle();
                VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = userHandle.GetUserInfo(username, "");
                BelvoTiaMessageBox.Show("提示", "支付成功！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, null);
                CommonMethod.EventInvoket(new CommonMethod.Action(this.OnWeiXinPaid));
            }
            catch
            {
            }
        }

        private void OnWeiXinPaid()
        {
            FrmBaseStyle.ChangedFrmLoginStateInfo();
            this.Close();
        }

        private void FrmVipOrCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the embedded browser as soon as the form starts closing.
            this.dSkinBrowser1.Dispose();
        }

        private void duiMiniBlink1_TitleChanged(object sender, EventArgs e)
        {
            // The loading panel stays over the page until the title contains one of these two
            // strings; a page with any other title leaves it visible.
            if (this.dSkinBrowser1.Title.Contains("支付宝") || this.dSkinBrowser1.Title.Contains("奇客软件"))
            {
                this.dSkinPanel1.Visible = false;
                this.dSkinProgressIndicator1.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmVipOrCode));
            this.dSkinBrowser1 = new DSkinBrowser();
            this.dSkinProgressIndicator1 = new DSkinProgressIndicator();
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinLabel1 = new DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            base.SuspendLayout();
            this.dSkinBrowser1.Dock = DockStyle.Fill;
            this.dSkinBrowser1.Location = new Point(4, 49);
            this.dSkinBrowser1.Name = "dSkinBrowser1";
            this.dSkinBrowser1.Size = new Size(1052, 607);
            this.dSkinBrowser1.TabIndex = 0;
            this.dSkinBrowser1.Text = "dSkinBrowser1";
            this.dSkinBrowser1.Url = "";
            this.dSkinBrowser1.TitleChanged += new EventHandler(this.duiMiniBlink1_TitleChanged);
            this.dSkinProgressIndicator1.Anchor = AnchorStyles.None;
            this.dSkinProgressIndicator1.CircleColor = Color.FromArgb(234, 162, 243);
            this.dSkinProgressIndicator1.Location = new Point(71, 14);
            this.dSkinProgressIndicator1.Name = "dSkinProgressIndicator1";
            this.dSkinProgressIndicator1.Percentage = 0f;
            this.dSkinProgressIndicator1.Size = new Size(44, 44);
            this.dSkinProgressIndicator1.TabIndex = 1;
            this.dSkinProgressIndicator1.Text = "dSkinProgressIndicator1";
            this.dSkinPanel1.BackColor = Color.White;
            this.dSkinPanel1.Borders.AllColor = Color.FromArgb(100, 51, 51, 51);
            this.dSkinPanel1.Borders.BottomColor = Color.FromArgb(100, 51, 51, 51);
            this.dSkinPanel1.Borders.LeftColor = Color.FromArgb(100, 51, 51, 51);
            this.dSkinPanel1.Borders.RightColor = Color.FromArgb(100, 51, 51, 51);
            this.dSkinPanel1.Borders.TopColor = Color.FromArgb(100, 51, 51, 51);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinProgressIndicator1);
            this.dSkinPanel1.Location = new Point(354, 271);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(331, 72);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinLabel1.Anchor = AnchorStyles.None;
            this.dSkinLabel1.Font = new Font("微软雅黑", 11f);
            this.dSkinLabel1.ForeColor = Color.FromArgb(180, 51, 51, 51);
            this.dSkinLabel1.Location = new Point(121, 25);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(137, 22);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "客官请稍等片刻... ...";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CanResize = false;
            base.ClientSize = new Size(1060, 660);
            base.CloseBox.HoverImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.CloseBox.HoverImage");
            base.CloseBox.NormalImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.CloseBox.NormalImage");
            base.CloseBox.PressImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.CloseBox.PressImage");
            base.CloseBox.Size = new Size(12, 12);
            base.Controls.Add(this.dSkinPanel1);
            base.Controls.Add(this.dSkinBrowser1);
            base.DoubleClickMaximized = false;
            base.IsAccordClose = false;
            base.IsAccordShow = false;
            base.MaxBox.HoverImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MaxBox.HoverImage");
            base.MaxBox.NormalBackColor = Color.White;
            base.MaxBox.NormalImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MaxBox.NormalImage");
            base.MaxBox.PressImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MaxBox.PressImage");
            base.MaxBox.Size = new Size(12, 12);
            base.MaximizeBox = false;
            base.MinBox.HoverImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MinBox.HoverImage");
            base.MinBox.NormalImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MinBox.NormalImage");
            base.MinBox.PressImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.MinBox.PressImage");
            base.MinBox.Size = new Size(12, 12);
            base.MinimizeBox = false;
            base.Name = "FrmVipOrCode";
            base.NormalBox.HoverImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.NormalBox.HoverImage");
            base.NormalBox.NormalImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.NormalBox.NormalImage");
            base.NormalBox.PressImage = (Image)componentResourceManager.GetObject("FrmVipOrCode.NormalBox.PressImage");
            base.NormalBox.Size = new Size(12, 12);
            base.ShadowColor = Color.FromArgb(130, 0, 0, 0);
            this.Text = "FrmVipOrCode";
            this.FormClosing += new FormClosingEventHandler(this.FrmVipOrCode_FormClosing);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
