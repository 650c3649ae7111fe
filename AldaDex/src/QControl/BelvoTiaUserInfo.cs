/*
 * A 360x325 account panel stacks two views inside belvoTiaBaseControl1: an account summary
 * (DuiUserInfo) and a plan and payment list (DuiVipList) that starts off-screen to the left. When
 * the control loads, a background thread fills the shared SystemConfigHelper.VilList, then builds
 * the plan items on the UI thread. ShowUserInfo fills the summary from
 * UserInfoConfigHelper.UserInfoConfig and the same plan list. The chosen plan is kept in
 * BtnPayAli.Tag, and both pay buttons pass its price to Program.FrmMain.ShowVipOrCode. Logout runs
 * on a background thread, clears the session and saved sign-in flags, then raises BackCallBack
 * through OnBack.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.DirectUI.Transform;
using AldaDex.FrmPart;
using static AldaDex.FrmPart.FrmLogin;
using AldaDex.Properties;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QTemplate;
using Geeky_PdfClass;
using BelvoTia.IControl;
using Newtonsoft.Json;
using ServiceComponents.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AldaDex.QControl
{
    /// <summary>
    /// The designer sets an 801x511 size, but the constructor pins the control to 360x325
    /// afterwards.
    /// </summary>
    public class BelvoTiaUserInfo : DSkinUserControl
    {
        /// <summary>
        /// Docked to fill; its DUIControls hold both views, which are moved by changing their Left.
        /// </summary>
        private BelvoTiaBaseControl belvoTiaBaseControl1;

        private DuiBaseControl DuiUserInfo;

        /// <summary>
        /// The plan list and pay buttons. It rests at x = -360 until slid into view.
        /// </summary>
        private DuiBaseControl DuiVipList;

        private DuiBaseControl duiBaseControl1;

        private DSkinLinearGradientBrush dSkinLinearGradientBrush1;

        private DuiBaseControl duiBaseControl3;

        /// <summary>
        /// Its text and all three state colors are set together in ShowUserInfo from the member
        /// type.
        /// </summary>
        private DuiButton BtnVipState;

        private DuiBaseControl duiBaseControl4;

        private DuiBaseControl duiBaseControl5;

        private DuiBaseControl duiBaseControl6;

        private DuiLabel duiLabel3;

        private DuiLabel LblIsOpenVip;

        private DuiBaseControl duiBaseControl7;

        private DuiLabel duiLabel5;

        private DuiLabel LblVipTime;

        private DuiBaseControl duiBaseControl8;

        private DuiBaseControl duiBaseControl9;

        private DuiLabel duiLabel7;

        private DuiBaseControl duiBaseControl10;

        private DuiButton duiButton2;

        private DuiButton duiButton3;

        private DuiButton duiButton4;

        /// <summary>
        /// Its caption is set in ShowUserInfo, and a click is routed through ShowLoginOrVip.
        /// </summary>
        private DuiButton BtnOpenPayList;

        private DuiBaseControl duiBaseControl11;

        /// <summary>
        /// A label used as a button. The MouseEnter and MouseLeave handlers swap its text color.
        /// </summary>
        private DuiLabel BtnLoginOut;

        private DuiBaseControl duiBaseControl2;

        private DuiLabel LblUserName;

        private DuiPictureBox PicVip;

        private DuiBaseControl BtnBack;

        /// <summary>
        /// Holds one VipItemSelectedTemplate per plan. AddPayItems creates them and
        /// VipList_ItemClick checks them.
        /// </summary>
        private DuiListBox VipList;

        private DuiBaseControl duiBaseControl13;

        private DuiBaseControl duiBaseControl14;

        private DuiLabel duiLabel8;

        /// <summary>
        /// Besides being a button, its Tag holds the currently selected Product for both payment
        /// methods.
        /// </summary>
        private DuiButton BtnPayAli;

        private DSkinLinearGradientBrush dSkinLinearGradientBrush2;

        private DuiBaseControl duiBaseControl12;

        private DuiButton BtnPayWx;

        private System.ComponentModel.IContainer components = null;

        public BelvoTiaUserInfo()
        {
            // Must run first, because every later line reads fields that are null until the
            // designer code creates them.
            InitializeComponent();
            // The scrollbar is hidden and every part is painted transparent, so the list scrolls
            // without a visible bar.
            VipList.InnerScrollBar.Fillet = true;
            VipList.InnerScrollBar.Visible = false;
            VipList.InnerScrollBar.BackColor = (VipList.InnerScrollBar.ScrollBarNormalColor = (VipList.InnerScrollBar.ScrollBarHoverColor = (VipList.InnerScrollBar.ScrollBarPressColor = Color.Transparent)));
            VipList.InnerScrollBar.ArrowNormalColor = (VipList.InnerScrollBar.ArrowHoverColor = (VipList.InnerScrollBar.ArrowPressColor = Color.Transparent));
            // Size is pinned to 360x325 so both stacked views exactly cover the control.
            base.Size = new Size(360, 325);
            MaximumSize = new Size(360, 325);
            MinimumSize = new Size(360, 325);
            // Both views get the same size, which replaces their designer positions before they
            // are placed below.
            DuiVipList.Size = (DuiUserInfo.Size = new Size(360, 325));
            // The plan list starts one full width off the left edge. BtnBackClick slides it back
            // to this spot while the info view returns to x = 0.
            DuiVipList.Location = new Point(-DuiVipList.Width, 0);
            DuiUserInfo.Location = new Point(0, 0);
            // The handlers are attached here, after the controls exist, rather than in the
            // designer code.
            VipList.ItemClick += VipList_ItemClick;
            BtnPayAli.MouseClick += BtnPayZhifubao_Click;
            BtnPayWx.MouseClick += BtnPayWx_Click;
            BtnLoginOut.MouseClick += BtnLoginOut_MouseClick;
            BtnLoginOut.MouseEnter += BtnLoginOut_MouseEnter;
            BtnLoginOut.MouseLeave += BtnLoginOut_MouseLeave;
            BtnOpenPayList.MouseClick += BtnOpenPayList_MouseClick;
            BtnBack.MouseClick += BtnBackClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Called from OnLoad rather than the constructor, so the window handle that the
            // worker's Invoke needs normally exists by then.
            GetVipProduct();
        }

        public void GetVipProduct()
        {
            // Keeps polling every 10 ms, with no limit, while the shared plan list is null or
            // empty, and swallows each fetch error. The thread is a background thread, so it does
            // not keep the process alive at exit.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    // A single service client is reused for every retry of the loop.
                    ServiceComponents.Product pProduct = new ServiceComponents.Product();
                    while (SystemConfigHelper.VilList == null || SystemConfigHelper.VilList.Count == 0)
                    {
                        try
                        {
                            // The loop exits only once this returns a non-empty list. A null or
                            // empty result just repeats after the sleep.
                            SystemConfigHelper.VilList = pProduct.GetProduct();
                        }
                        catch
                        {
                        }
                        Thread.Sleep(10);
                    }
                    // AddPayItems touches list controls, so it is marshalled to the UI thread.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        AddPayItems();
                    }));
                }
                catch (Exception ex)
                {
                    // Reached for errors outside the inner try, such as a failing Invoke. The
                    // message box is shown from the worker thread with an empty title.
                    BelvoTiaMessageBox.Show("", ex.Message, null);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// The logout request sends the user name and the machine's MAC address. The work is moved
        /// off the UI thread so the window does not block on the call.
        /// </summary>
        private void BtnLoginOut_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // With no session there is nothing to send, so only the window state is refreshed.
            if (UserInfoConfigHelper.UserInfoConfig == null)
            {
                FrmBaseStyle.ChangedFrmLoginStateInfo();
                OnBack(null);
                return;
            }
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    // The reply is lowercased before comparison, so "Success" or "SUCCESS" also
                    // count. Any other reply leaves the session and the view unchanged.
                    if (Login.UserLogout(UserInfoConfigHelper.UserInfoConfig.UserName, ISystemHelper.GetMacAddress()).ToLower() == "success")
                    {
                        UserInfoConfigHelper.UserInfoConfig = null;
                        VipClass.MyInfo = null;
                        SystemConfigHelper.SystemConfig.IsLogin = false;
                        SystemConfigHelper.SystemConfig.IsWxLogin = false;
                        SystemConfigHelper.SaveSystemConfig();
                        // The panel may be closed while the logout call runs, and Invoke on a
                        // disposed control throws. The session and the saved sign-in flags are
                        // cleared before this check, so they are dropped either way.
                        if (base.IsDisposed)
                        {
                            return;
                        }
                        this.Invoke(new MethodInvoker(delegate
                        {
                            FrmBaseStyle.ChangedFrmLoginStateInfo();
                            OnBack(null);
                        }));
                    }
                }
                catch
                {
                    // A thrown call, such as a network failure, clears local state exactly as a
                    // successful logout does, so the user is signed out locally either way.
                    UserInfoConfigHelper.UserInfoConfig = null;
                    VipClass.MyInfo = null;
                    SystemConfigHelper.SystemConfig.IsLogin = false;
                    SystemConfigHelper.SystemConfig.IsWxLogin = false;
                    SystemConfigHelper.SaveSystemConfig();
                    if (base.IsDisposed)
                    {
                        return;
                    }
                    this.Invoke(new MethodInvoker(delegate
                    {
                        FrmBaseStyle.ChangedFrmLoginStateInfo();
                        OnBack(null);
                    }));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void BtnOpenPayList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            ShowLoginOrVip();
        }

        /// <summary>
        /// A missing session and a session not in the Success state both get the same login prompt.
        /// Only a successful login opens the plan list.
        /// </summary>
        public void ShowLoginOrVip()
        {
            if (UserInfoConfigHelper.UserInfoConfig != null)
            {
                if (UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.Success)
                {
                    // Only OK opens the login window. Cancel leaves everything as it is.
                    if (BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录", null) == DialogResult.OK)
                    {
                        Program.FrmMain.ShowLogin();
                    }
                }
                else
                {
                    Program.FrmMain.ShowVipList();
                }
            }
            else if (BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录", null) == DialogResult.OK)
            {
                Program.FrmMain.ShowLogin();
            }
        }

        /// <summary>
        /// Requires UserInfoConfigHelper.UserInfoConfig to be non-null; every line reads it without
        /// a check.
        /// </summary>
        public void ShowUserInfo()
        {
            // A null or empty name falls back to the default display name.
            LblUserName.Text = (string.IsNullOrEmpty(UserInfoConfigHelper.UserInfoConfig.Name) ? "奇客粉丝" : UserInfoConfigHelper.UserInfoConfig.Name);
            // An end year of 2200 or later is shown as a permanent membership rather than a date.
            LblVipTime.Text = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? "无" : ((UserInfoConfigHelper.UserInfoConfig.Endtime.Year >= 2200) ? "永久会员" : UserInfoConfigHelper.UserInfoConfig.Endtime.ToString("yyyy年MM月dd日")));
            // Negative once the end time has passed. Only the renewal branch below uses it.
            TimeSpan ts = UserInfoConfigHelper.UserInfoConfig.Endtime.Subtract(DateTime.Now);
            PicVip.BackgroundImage = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? Resources.vip_icon_king1 : Resources.vip_icon_king);
            LblIsOpenVip.Text = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? "未开通" : "已开通");
            BtnVipState.Text = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? "普通用户" : "VIP用户");
            // Normal members get a semi-transparent gray (alpha 130). Every other member type gets
            // solid blue for normal, hover and press alike.
            BtnVipState.BaseColor = (BtnVipState.HoverColor = (BtnVipState.PressColor = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? Color.FromArgb(130, 51, 51, 51) : Color.FromArgb(0, 162, 234))));
            if (SystemConfigHelper.VilList != null)
            {
                // Only the plan with OpenTime 12 supplies the renewal price. Without it, the
                // button shows plain "立即开通".
                Product product = SystemConfigHelper.VilList.Find((Product a) => a.OpenTime == 12);
                if (product != null)
                {
                    // Members with 20 or fewer whole days left see the renewal price.
                    // TimeSpan.Days truncates, so 20 days 23 hours counts as 20. Already-expired
                    // members have negative days and also qualify.
                    BtnOpenPayList.Text = ((UserInfoConfigHelper.UserInfoConfig.Membertype == MemberTypeEnum.Normal) ? string.Format("立即开通") : ((ts.Days <= 20) ? string.Format("({0}元/年)立即续费", product.ProductPrice) : string.Format("立即开通")));
                }
                else
                {
                    BtnOpenPayList.Text = "立即开通";
                }
            }
            else
            {
                BtnOpenPayList.Text = "立即开通";
            }
        }

        private void BtnLoginOut_MouseEnter(object sender, MouseEventArgs e)
        {
            // Matches the blue of LblUserName while hovered.
            BtnLoginOut.ForeColor = Color.FromArgb(0, 162, 234);
        }

        private void BtnLoginOut_MouseLeave(object sender, EventArgs e)
        {
            // Restores the designer's default gray.
            BtnLoginOut.ForeColor = Color.FromArgb(51, 51, 51);
        }

        /// <summary>
        /// Requires SystemConfigHelper.VilList to be non-null. GetVipProduct calls it only after
        /// its loop has seen a non-empty list.
        /// </summary>
        public void AddPayItems()
        {
            // Clearing first keeps repeated calls from duplicating items.
            VipList.Items.Clear();
            for (int i = 0; i < SystemConfigHelper.VilList.Count; i++)
            {
                VipItemSelectedTemplate vipitem = new VipItemSelectedTemplate();
                // The plan shown checked (the 12-month one) is the initial target of both pay
                // buttons until the user clicks an item.
                if (SystemConfigHelper.VilList[i].OpenTime == 12)
                {
                    // With no 12-month plan, Tag keeps its earlier value, null at first, so both
                    // pay buttons do nothing until an item is clicked. If several plans have
                    // OpenTime 12, all are checked and the last one becomes the target.
                    BtnPayAli.Tag = SystemConfigHelper.VilList[i];
                }
                vipitem.IsChecked = (SystemConfigHelper.VilList[i].OpenTime == 12);
                // The first item gets 8 px above it and the rest 3 px. The width subtracts the 15
                // + 15 side margins, so 360 - 30 = 330.
                vipitem.Margin = new Padding(15, (i == 0) ? 8 : 3, 15, 3);
                vipitem.Size = new Size(VipList.Width - 30, 54);
                // The template keeps the Product, so a later click can copy it back into
                // BtnPayAli.Tag.
                vipitem.VipItemModel = SystemConfigHelper.VilList[i];
                VipList.Items.Add(vipitem);
            }
        }

        /// <summary>
        /// Radio-style selection: only the clicked item stays checked. Its plan becomes the target
        /// of both pay buttons.
        /// </summary>
        private void VipList_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < VipList.Items.Count; i++)
            {
                VipItemSelectedTemplate vipitem = VipList.Items[i] as VipItemSelectedTemplate;
                if (vipitem != null)
                {
                    // Compares references, so only the exact clicked item counts. Items of any
                    // other type are skipped entirely.
                    if (e.Control != VipList.Items[i])
                    {
                        vipitem.IsChecked = false;
                        continue;
                    }
                    vipitem.IsChecked = true;
                    BtnPayAli.Tag = vipitem.VipItemModel;
                }
            }
        }

        private void BtnPayZhifubao_Click(object sender, DuiMouseEventArgs e)
        {
            // A null or non-Product Tag means no plan is selected, so the click has no effect.
            Product pProduct = BtnPayAli.Tag as Product;
            if (pProduct != null)
            {
                Program.FrmMain.ShowVipOrCode(pProduct.ProductPrice, "支付宝支付");
            }
        }

        /// <summary>
        /// Reads the plan from BtnPayAli.Tag, the single holder of the current selection for both
        /// methods.
        /// </summary>
        private void BtnPayWx_Click(object sender, DuiMouseEventArgs e)
        {
            Product pProduct = BtnPayAli.Tag as Product;
            if (pProduct != null)
            {
                Program.FrmMain.ShowVipOrCode(pProduct.ProductPrice, "微信支付");
            }
        }

        private void BtnBackClick(object sender, DuiMouseEventArgs e)
        {
            // Each effect animates Left from its current value to the target, with 100 as the
            // duration argument. The plan list goes back to -360 and the summary to 0. The
            // completion callbacks are empty, and this handler does not raise BackCallBack.
            DuiVipList.DoEffect(DuiVipList.Left, -DuiVipList.Width, 100, "Left", delegate
            {
            });
            DuiUserInfo.DoEffect(DuiUserInfo.Left, 0, 100, "Left", delegate
            {
            });
        }

        /// <summary>
        /// Subscribers receive this control as sender. The args are null when raised after logout.
        /// </summary>
        public event EventHandler<DuiMouseEventArgs> BackCallBack;

        /// <summary>
        /// Raises BackCallBack. The event args may be null, as in the logout paths.
        /// </summary>
        public void OnBack(DuiMouseEventArgs e)
        {
            // Raising the event with no subscribers is a no-op.
            if (this.BackCallBack != null)
            {
                this.BackCallBack(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose. The base call runs in both
            // cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Docked top sections stack in the order they are added. BtnOpenPayList
        /// uses the gradient brushes for its normal, pressed and hover looks, and the view
        /// positions set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            BlendColor blendColor1 = new BlendColor();
            BlendColor blendColor2 = new BlendColor();
            RotateTransform rotateTransform1 = new RotateTransform();
            ScaleTransform scaleTransform1 = new ScaleTransform();
            BlendColor blendColor3 = new BlendColor();
            BlendColor blendColor4 = new BlendColor();
            RotateTransform rotateTransform2 = new RotateTransform();
            ScaleTransform scaleTransform2 = new ScaleTransform();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelvoTiaUserInfo));
            this.dSkinLinearGradientBrush2 = new DSkinLinearGradientBrush();
            this.dSkinLinearGradientBrush1 = new DSkinLinearGradientBrush();
            this.belvoTiaBaseControl1 = new BelvoTiaBaseControl();
            this.DuiUserInfo = new DuiBaseControl();
            this.duiBaseControl1 = new DuiBaseControl();
            this.BtnLoginOut = new DuiLabel();
            this.duiBaseControl2 = new DuiBaseControl();
            this.LblUserName = new DuiLabel();
            this.PicVip = new DuiPictureBox();
            this.duiBaseControl3 = new DuiBaseControl();
            this.BtnVipState = new DuiButton();
            this.duiBaseControl5 = new DuiBaseControl();
            this.duiBaseControl7 = new DuiBaseControl();
            this.duiLabel5 = new DuiLabel();
            this.LblVipTime = new DuiLabel();
            this.duiBaseControl4 = new DuiBaseControl();
            this.duiBaseControl6 = new DuiBaseControl();
            this.duiLabel3 = new DuiLabel();
            this.LblIsOpenVip = new DuiLabel();
            this.duiBaseControl8 = new DuiBaseControl();
            this.duiBaseControl9 = new DuiBaseControl();
            this.duiLabel7 = new DuiLabel();
            this.duiBaseControl10 = new DuiBaseControl();
            this.duiButton2 = new DuiButton();
            this.duiButton3 = new DuiButton();
            this.duiButton4 = new DuiButton();
            this.BtnOpenPayList = new DuiButton();
            this.DuiVipList = new DuiBaseControl();
            this.duiBaseControl11 = new DuiBaseControl();
            this.BtnBack = new DuiBaseControl();
            this.VipList = new DuiListBox();
            this.duiBaseControl13 = new DuiBaseControl();
            this.duiBaseControl14 = new DuiBaseControl();
            this.duiLabel8 = new DuiLabel();
            this.duiBaseControl12 = new DuiBaseControl();
            this.BtnPayAli = new DuiButton();
            this.BtnPayWx = new DuiButton();
            this.DuiUserInfo.SuspendLayout();
            this.duiBaseControl1.SuspendLayout();
            this.duiBaseControl3.SuspendLayout();
            this.duiBaseControl5.SuspendLayout();
            this.duiBaseControl4.SuspendLayout();
            this.duiBaseControl8.SuspendLayout();
            this.DuiVipList.SuspendLayout();
            this.duiBaseControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VipList)).BeginInit();
            this.duiBaseControl13.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLinearGradientBrush2
            // 
            blendColor1.Color = Color.FromArgb(207, 140, 211);
            blendColor1.Position = 0F;
            blendColor2.Color = Color.FromArgb(3, 150, 255);
            blendColor2.Position = 1F;
            this.dSkinLinearGradientBrush2.Colors.AddRange(new BlendColor[] { blendColor1, blendColor2 });
            this.dSkinLinearGradientBrush2.GammaCorrection = false;
            rotateTransform1.Angle = 0F;
            scaleTransform1.ScaleX = 1F;
            scaleTransform1.ScaleY = 1F;
            this.dSkinLinearGradientBrush2.TransformCollection.AddRange(new Transform[] { rotateTransform1, scaleTransform1 });
            this.dSkinLinearGradientBrush2.Width = 290;
            this.dSkinLinearGradientBrush2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor3.Color = Color.FromArgb(207, 140, 211);
            blendColor3.Position = 0F;
            blendColor4.Color = Color.FromArgb(3, 197, 255);
            blendColor4.Position = 1F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new BlendColor[] { blendColor3, blendColor4 });
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            rotateTransform2.Angle = 0F;
            scaleTransform2.ScaleX = 1F;
            scaleTransform2.ScaleY = 1F;
            this.dSkinLinearGradientBrush1.TransformCollection.AddRange(new Transform[] { rotateTransform2, scaleTransform2 });
            this.dSkinLinearGradientBrush1.Width = 290;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // belvoTiaBaseControl1
            // 
            this.belvoTiaBaseControl1.Dock = DockStyle.Fill;
            this.belvoTiaBaseControl1.DUIControls.Add(this.DuiUserInfo);
            this.belvoTiaBaseControl1.DUIControls.Add(this.DuiVipList);
            this.belvoTiaBaseControl1.Location = new Point(0, 0);
            this.belvoTiaBaseControl1.Name = "belvoTiaBaseControl1";
            this.belvoTiaBaseControl1.Size = new Size(801, 511);
            this.belvoTiaBaseControl1.TabIndex = 0;
            this.belvoTiaBaseControl1.Text = "belvoTiaBaseControl1";
            // 
            // DuiUserInfo
            // 
            this.DuiUserInfo.AutoSize = false;
            this.DuiUserInfo.Controls.Add(this.duiBaseControl1);
            this.DuiUserInfo.Controls.Add(this.duiBaseControl3);
            this.DuiUserInfo.Controls.Add(this.duiBaseControl8);
            this.DuiUserInfo.Controls.Add(this.duiBaseControl10);
            this.DuiUserInfo.Controls.Add(this.BtnOpenPayList);
            this.DuiUserInfo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DuiUserInfo.Location = new Point(28, 47);
            this.DuiUserInfo.Name = "DuiUserInfo";
            this.DuiUserInfo.Size = new Size(360, 325);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Borders.BottomColor = Color.FromArgb(219, 219, 219);
            this.duiBaseControl1.Controls.Add(this.BtnLoginOut);
            this.duiBaseControl1.Controls.Add(this.duiBaseControl2);
            this.duiBaseControl1.Controls.Add(this.LblUserName);
            this.duiBaseControl1.Controls.Add(this.PicVip);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = DockStyle.Top;
            this.duiBaseControl1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new Size(360, 52);
            // 
            // BtnLoginOut
            // 
            this.BtnLoginOut.AutoSize = true;
            this.BtnLoginOut.Cursor = Cursors.Hand;
            this.BtnLoginOut.DesignModeCanMove = false;
            this.BtnLoginOut.DesignModeCanResize = false;
            this.BtnLoginOut.Dock = DockStyle.Right;
            this.BtnLoginOut.Font = new Font("微软雅黑", 11F);
            this.BtnLoginOut.ForeColor = Color.FromArgb(51, 51, 51);
            this.BtnLoginOut.Location = new Point(289, 15);
            this.BtnLoginOut.Margin = new Padding(0, 15, 35, 0);
            this.BtnLoginOut.Name = "BtnLoginOut";
            this.BtnLoginOut.Size = new Size(36, 22);
            this.BtnLoginOut.Text = "退出";
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackgroundImage = ((Image)(resources.GetObject("duiBaseControl2.BackgroundImage")));
            this.duiBaseControl2.BackgroundImageLayout = ImageLayout.Center;
            this.duiBaseControl2.DesignModeCanMove = false;
            this.duiBaseControl2.DesignModeCanResize = false;
            this.duiBaseControl2.Dock = DockStyle.Left;
            this.duiBaseControl2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new Point(28, 0);
            this.duiBaseControl2.Margin = new Padding(28, 0, 0, 0);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new Size(50, 52);
            // 
            // LblUserName
            // 
            this.LblUserName.AutoSize = true;
            this.LblUserName.DesignModeCanMove = false;
            this.LblUserName.DesignModeCanResize = false;
            this.LblUserName.Dock = DockStyle.Left;
            this.LblUserName.Enabled = false;
            this.LblUserName.Font = new Font("微软雅黑", 11F);
            this.LblUserName.ForeColor = Color.FromArgb(0, 162, 234);
            this.LblUserName.Location = new Point(78, 15);
            this.LblUserName.Margin = new Padding(0, 15, 0, 0);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new Size(59, 22);
            this.LblUserName.Text = "DemoUser";
            // 
            // PicVip
            // 
            this.PicVip.AutoSize = false;
            this.PicVip.BackgroundImage = ((Image)(resources.GetObject("PicVip.BackgroundImage")));
            this.PicVip.BackgroundImageLayout = ImageLayout.Center;
            this.PicVip.DesignModeCanMove = false;
            this.PicVip.DesignModeCanResize = false;
            this.PicVip.Dock = DockStyle.Left;
            this.PicVip.Enabled = false;
            this.PicVip.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.PicVip.Images = null;
            this.PicVip.Location = new Point(137, -8);
            this.PicVip.Margin = new Padding(0, -8, 0, 0);
            this.PicVip.Name = "PicVip";
            this.PicVip.Size = new Size(60, 60);
            this.PicVip.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // duiBaseControl3
            // 
            this.duiBaseControl3.AutoSize = false;
            this.duiBaseControl3.Controls.Add(this.BtnVipState);
            this.duiBaseControl3.Controls.Add(this.duiBaseControl5);
            this.duiBaseControl3.Controls.Add(this.duiBaseControl4);
            this.duiBaseControl3.DesignModeCanMove = false;
            this.duiBaseControl3.DesignModeCanResize = false;
            this.duiBaseControl3.Dock = DockStyle.Top;
            this.duiBaseControl3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl3.Location = new Point(0, 52);
            this.duiBaseControl3.Name = "duiBaseControl3";
            this.duiBaseControl3.Size = new Size(360, 100);
            // 
            // BtnVipState
            // 
            this.BtnVipState.AdaptImage = false;
            this.BtnVipState.BaseColor = Color.FromArgb(130, 51, 51, 51);
            this.BtnVipState.ButtonBorderColor = Color.Transparent;
            this.BtnVipState.DesignModeCanMove = false;
            this.BtnVipState.DesignModeCanResize = false;
            this.BtnVipState.Dock = DockStyle.Right;
            this.BtnVipState.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnVipState.ForeColor = Color.White;
            this.BtnVipState.HoverColor = Color.Empty;
            this.BtnVipState.IsPureColor = true;
            this.BtnVipState.Location = new Point(245, 30);
            this.BtnVipState.Margin = new Padding(0, 30, 35, 15);
            this.BtnVipState.Name = "BtnVipState";
            this.BtnVipState.PressColor = Color.Empty;
            this.BtnVipState.Size = new Size(80, 55);
            this.BtnVipState.Text = "VIP用户";
            this.BtnVipState.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // duiBaseControl5
            // 
            this.duiBaseControl5.AutoSize = false;
            this.duiBaseControl5.Controls.Add(this.duiBaseControl7);
            this.duiBaseControl5.Controls.Add(this.duiLabel5);
            this.duiBaseControl5.Controls.Add(this.LblVipTime);
            this.duiBaseControl5.DesignModeCanMove = false;
            this.duiBaseControl5.DesignModeCanResize = false;
            this.duiBaseControl5.Dock = DockStyle.Bottom;
            this.duiBaseControl5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl5.Location = new Point(0, 60);
            this.duiBaseControl5.Name = "duiBaseControl5";
            this.duiBaseControl5.Size = new Size(245, 40);
            // 
            // duiBaseControl7
            // 
            this.duiBaseControl7.AutoSize = false;
            this.duiBaseControl7.BackgroundImage = ((Image)(resources.GetObject("duiBaseControl7.BackgroundImage")));
            this.duiBaseControl7.BackgroundImageLayout = ImageLayout.Center;
            this.duiBaseControl7.DesignModeCanMove = false;
            this.duiBaseControl7.DesignModeCanResize = false;
            this.duiBaseControl7.Dock = DockStyle.Left;
            this.duiBaseControl7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl7.Location = new Point(35, 0);
            this.duiBaseControl7.Margin = new Padding(35, 0, 0, 0);
            this.duiBaseControl7.Name = "duiBaseControl7";
            this.duiBaseControl7.Size = new Size(40, 40);
            // 
            // duiLabel5
            // 
            this.duiLabel5.DesignModeCanMove = false;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Dock = DockStyle.Left;
            this.duiLabel5.Font = new Font("微软雅黑", 9F);
            this.duiLabel5.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel5.Location = new Point(75, 0);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new Size(66, 40);
            this.duiLabel5.Text = "到期时间：";
            this.duiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblVipTime
            // 
            this.LblVipTime.DesignModeCanMove = false;
            this.LblVipTime.DesignModeCanResize = false;
            this.LblVipTime.Dock = DockStyle.Fill;
            this.LblVipTime.Font = new Font("微软雅黑", 9F);
            this.LblVipTime.ForeColor = Color.FromArgb(0, 162, 234);
            this.LblVipTime.Location = new Point(141, 0);
            this.LblVipTime.Name = "LblVipTime";
            this.LblVipTime.Size = new Size(99, 40);
            this.LblVipTime.Text = "2019年10月1日";
            this.LblVipTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // duiBaseControl4
            // 
            this.duiBaseControl4.AutoSize = false;
            this.duiBaseControl4.Controls.Add(this.duiBaseControl6);
            this.duiBaseControl4.Controls.Add(this.duiLabel3);
            this.duiBaseControl4.Controls.Add(this.LblIsOpenVip);
            this.duiBaseControl4.DesignModeCanMove = false;
            this.duiBaseControl4.DesignModeCanResize = false;
            this.duiBaseControl4.Dock = DockStyle.Bottom;
            this.duiBaseControl4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl4.Location = new Point(0, 20);
            this.duiBaseControl4.Name = "duiBaseControl4";
            this.duiBaseControl4.Size = new Size(245, 40);
            // 
            // duiBaseControl6
            // 
            this.duiBaseControl6.AutoSize = false;
            this.duiBaseControl6.BackgroundImage = ((Image)(resources.GetObject("duiBaseControl6.BackgroundImage")));
            this.duiBaseControl6.BackgroundImageLayout = ImageLayout.Center;
            this.duiBaseControl6.DesignModeCanMove = false;
            this.duiBaseControl6.DesignModeCanResize = false;
            this.duiBaseControl6.Dock = DockStyle.Left;
            this.duiBaseControl6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl6.Location = new Point(35, 0);
            this.duiBaseControl6.Margin = new Padding(35, 0, 0, 0);
            this.duiBaseControl6.Name = "duiBaseControl6";
            this.duiBaseControl6.Size = new Size(40, 40);
            // 
            // duiLabel3
            // 
            this.duiLabel3.DesignModeCanMove = false;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Dock = DockStyle.Left;
            this.duiLabel3.Font = new Font("微软雅黑", 9F);
            this.duiLabel3.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new Point(75, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new Size(66, 40);
            this.duiLabel3.Text = "包月服务：";
            this.duiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblIsOpenVip
            // 
            this.LblIsOpenVip.DesignModeCanMove = false;
            this.LblIsOpenVip.DesignModeCanResize = false;
            this.LblIsOpenVip.Dock = DockStyle.Fill;
            this.LblIsOpenVip.Font = new Font("微软雅黑", 9F);
            this.LblIsOpenVip.ForeColor = Color.FromArgb(0, 162, 234);
            this.LblIsOpenVip.Location = new Point(141, 0);
            this.LblIsOpenVip.Name = "LblIsOpenVip";
            this.LblIsOpenVip.Size = new Size(99, 40);
            this.LblIsOpenVip.Text = "已开通";
            this.LblIsOpenVip.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // duiBaseControl8
            // 
            this.duiBaseControl8.AutoSize = false;
            this.duiBaseControl8.Controls.Add(this.duiBaseControl9);
            this.duiBaseControl8.Controls.Add(this.duiLabel7);
            this.duiBaseControl8.DesignModeCanMove = false;
            this.duiBaseControl8.DesignModeCanResize = false;
            this.duiBaseControl8.Dock = DockStyle.Top;
            this.duiBaseControl8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl8.Location = new Point(0, 152);
            this.duiBaseControl8.Name = "duiBaseControl8";
            this.duiBaseControl8.Size = new Size(360, 30);
            // 
            // duiBaseControl9
            // 
            this.duiBaseControl9.AutoSize = false;
            this.duiBaseControl9.Borders.BottomColor = Color.FromArgb(40, 0, 0, 0);
            this.duiBaseControl9.DesignModeCanMove = false;
            this.duiBaseControl9.DesignModeCanResize = false;
            this.duiBaseControl9.Dock = DockStyle.Top;
            this.duiBaseControl9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl9.Location = new Point(35, 0);
            this.duiBaseControl9.Margin = new Padding(35, 0, 35, 0);
            this.duiBaseControl9.Name = "duiBaseControl9";
            this.duiBaseControl9.Size = new Size(290, 12);
            // 
            // duiLabel7
            // 
            this.duiLabel7.BackColor = Color.White;
            this.duiLabel7.Font = new Font("微软雅黑", 9F);
            this.duiLabel7.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel7.Location = new Point(109, 0);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new Size(114, 24);
            this.duiLabel7.Text = "开通会员尊享特权";
            this.duiLabel7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // duiBaseControl10
            // 
            this.duiBaseControl10.AutoSize = false;
            this.duiBaseControl10.Controls.Add(this.duiButton2);
            this.duiBaseControl10.Controls.Add(this.duiButton3);
            this.duiBaseControl10.Controls.Add(this.duiButton4);
            this.duiBaseControl10.DesignModeCanMove = false;
            this.duiBaseControl10.DesignModeCanResize = false;
            this.duiBaseControl10.Dock = DockStyle.Top;
            this.duiBaseControl10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl10.Location = new Point(0, 182);
            this.duiBaseControl10.Name = "duiBaseControl10";
            this.duiBaseControl10.Size = new Size(360, 80);
            // 
            // duiButton2
            // 
            this.duiButton2.AdaptImage = false;
            this.duiButton2.BaseColor = Color.Transparent;
            this.duiButton2.ButtonBorderColor = Color.Transparent;
            this.duiButton2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiButton2.ForeColor = Color.Black;
            this.duiButton2.HoverColor = Color.Empty;
            this.duiButton2.Image = ((Image)(resources.GetObject("duiButton2.Image")));
            this.duiButton2.ImageOffset = new Point(0, 5);
            this.duiButton2.IsPureColor = true;
            this.duiButton2.Location = new Point(36, 7);
            this.duiButton2.Margin = new Padding(0, 30, 35, 15);
            this.duiButton2.Name = "duiButton2";
            this.duiButton2.PressColor = Color.Empty;
            this.duiButton2.Size = new Size(67, 62);
            this.duiButton2.Text = "无限大小";
            this.duiButton2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // duiButton3
            // 
            this.duiButton3.AdaptImage = false;
            this.duiButton3.BaseColor = Color.Transparent;
            this.duiButton3.ButtonBorderColor = Color.Transparent;
            this.duiButton3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiButton3.ForeColor = Color.Black;
            this.duiButton3.HoverColor = Color.Empty;
            this.duiButton3.Image = ((Image)(resources.GetObject("duiButton3.Image")));
            this.duiButton3.ImageOffset = new Point(0, 5);
            this.duiButton3.IsPureColor = true;
            this.duiButton3.Location = new Point(135, 7);
            this.duiButton3.Margin = new Padding(0, 30, 35, 15);
            this.duiButton3.Name = "duiButton3";
            this.duiButton3.PressColor = Color.Empty;
            this.duiButton3.Size = new Size(67, 62);
            this.duiButton3.Text = "无限个数";
            this.duiButton3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // duiButton4
            // 
            this.duiButton4.AdaptImage = false;
            this.duiButton4.BaseColor = Color.Transparent;
            this.duiButton4.ButtonBorderColor = Color.Transparent;
            this.duiButton4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiButton4.ForeColor = Color.Black;
            this.duiButton4.HoverColor = Color.Empty;
            this.duiButton4.Image = ((Image)(resources.GetObject("duiButton4.Image")));
            this.duiButton4.ImageOffset = new Point(0, 5);
            this.duiButton4.IsPureColor = true;
            this.duiButton4.Location = new Point(235, 7);
            this.duiButton4.Margin = new Padding(0, 30, 35, 15);
            this.duiButton4.Name = "duiButton4";
            this.duiButton4.PressColor = Color.Empty;
            this.duiButton4.Size = new Size(67, 62);
            this.duiButton4.Text = "永久高清";
            this.duiButton4.TextAlign = ContentAlignment.BottomCenter;
            // 
            // BtnOpenPayList
            // 
            this.BtnOpenPayList.AdaptImage = false;
            this.BtnOpenPayList.BaseColor = Color.FromArgb(130, 51, 51, 51);
            this.BtnOpenPayList.ButtonBorderColor = Color.Transparent;
            this.BtnOpenPayList.Cursor = Cursors.Hand;
            this.BtnOpenPayList.DesignModeCanMove = false;
            this.BtnOpenPayList.DesignModeCanResize = false;
            this.BtnOpenPayList.Dock = DockStyle.Top;
            this.BtnOpenPayList.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnOpenPayList.ForeColor = Color.White;
            this.BtnOpenPayList.HoverBrush = this.dSkinLinearGradientBrush2;
            this.BtnOpenPayList.HoverColor = Color.Empty;
            this.BtnOpenPayList.IsPureColor = true;
            this.BtnOpenPayList.Location = new Point(35, 262);
            this.BtnOpenPayList.Margin = new Padding(35, 0, 35, 0);
            this.BtnOpenPayList.Name = "BtnOpenPayList";
            this.BtnOpenPayList.NormalBrush = this.dSkinLinearGradientBrush1;
            this.BtnOpenPayList.PressColor = Color.Empty;
            this.BtnOpenPayList.PressedBrush = this.dSkinLinearGradientBrush1;
            this.BtnOpenPayList.Size = new Size(290, 40);
            this.BtnOpenPayList.Text = "(68元/年)立即开通";
            this.BtnOpenPayList.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DuiVipList
            // 
            this.DuiVipList.AutoSize = false;
            this.DuiVipList.BackColor = Color.Empty;
            this.DuiVipList.Controls.Add(this.duiBaseControl11);
            this.DuiVipList.Controls.Add(this.VipList);
            this.DuiVipList.Controls.Add(this.duiBaseControl13);
            this.DuiVipList.Controls.Add(this.duiBaseControl12);
            this.DuiVipList.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DuiVipList.Location = new Point(399, 47);
            this.DuiVipList.Name = "DuiVipList";
            this.DuiVipList.Size = new Size(360, 325);
            // 
            // duiBaseControl11
            // 
            this.duiBaseControl11.AutoSize = false;
            this.duiBaseControl11.Borders.BottomColor = Color.FromArgb(219, 219, 219);
            this.duiBaseControl11.Controls.Add(this.BtnBack);
            this.duiBaseControl11.DesignModeCanMove = false;
            this.duiBaseControl11.DesignModeCanResize = false;
            this.duiBaseControl11.Dock = DockStyle.Top;
            this.duiBaseControl11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl11.Location = new Point(0, 0);
            this.duiBaseControl11.Name = "duiBaseControl11";
            this.duiBaseControl11.Size = new Size(360, 52);
            // 
            // BtnBack
            // 
            this.BtnBack.AutoSize = false;
            this.BtnBack.BackgroundImage = ((Image)(resources.GetObject("BtnBack.BackgroundImage")));
            this.BtnBack.BackgroundImageLayout = ImageLayout.Center;
            this.BtnBack.DesignModeCanMove = false;
            this.BtnBack.DesignModeCanResize = false;
            this.BtnBack.Dock = DockStyle.Left;
            this.BtnBack.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnBack.Location = new Point(0, 0);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new Size(30, 52);
            // 
            // VipList
            // 
            this.VipList.AutoSize = false;
            this.VipList.DesignModeCanMove = false;
            this.VipList.DesignModeCanResize = false;
            this.VipList.Dock = DockStyle.Top;
            this.VipList.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.VipList.ItemSize = new Size(100, 100);
            this.VipList.Location = new Point(0, 52);
            this.VipList.Name = "VipList";
            this.VipList.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.VipList.RollSize = 20;
            this.VipList.ScrollBarWidth = 12;
            this.VipList.ShowScrollBar = true;
            this.VipList.Size = new Size(360, 200);
            this.VipList.SmoothScroll = false;
            this.VipList.Ulmul = false;
            // 
            // duiBaseControl13
            // 
            this.duiBaseControl13.AutoSize = false;
            this.duiBaseControl13.Controls.Add(this.duiBaseControl14);
            this.duiBaseControl13.Controls.Add(this.duiLabel8);
            this.duiBaseControl13.DesignModeCanMove = false;
            this.duiBaseControl13.DesignModeCanResize = false;
            this.duiBaseControl13.Dock = DockStyle.Top;
            this.duiBaseControl13.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl13.Location = new Point(0, 252);
            this.duiBaseControl13.Name = "duiBaseControl13";
            this.duiBaseControl13.Size = new Size(360, 20);
            // 
            // duiBaseControl14
            // 
            this.duiBaseControl14.AutoSize = false;
            this.duiBaseControl14.Borders.BottomColor = Color.FromArgb(219, 219, 219);
            this.duiBaseControl14.DesignModeCanMove = false;
            this.duiBaseControl14.DesignModeCanResize = false;
            this.duiBaseControl14.Dock = DockStyle.Top;
            this.duiBaseControl14.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl14.Location = new Point(20, 0);
            this.duiBaseControl14.Margin = new Padding(20, 0, 20, 0);
            this.duiBaseControl14.Name = "duiBaseControl14";
            this.duiBaseControl14.Size = new Size(320, 10);
            // 
            // duiLabel8
            // 
            this.duiLabel8.BackColor = Color.White;
            this.duiLabel8.Font = new Font("微软雅黑", 9F);
            this.duiLabel8.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel8.Location = new Point(121, 0);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new Size(114, 24);
            this.duiLabel8.Text = "支付方式";
            this.duiLabel8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // duiBaseControl12
            // 
            this.duiBaseControl12.AutoSize = false;
            this.duiBaseControl12.Controls.Add(this.BtnPayAli);
            this.duiBaseControl12.Controls.Add(this.BtnPayWx);
            this.duiBaseControl12.DesignModeCanMove = false;
            this.duiBaseControl12.DesignModeCanResize = false;
            this.duiBaseControl12.Dock = DockStyle.Fill;
            this.duiBaseControl12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl12.Location = new Point(0, 272);
            this.duiBaseControl12.Name = "duiBaseControl12";
            this.duiBaseControl12.Size = new Size(360, 53);
            // 
            // BtnPayAli
            // 
            this.BtnPayAli.AdaptImage = false;
            this.BtnPayAli.BaseColor = Color.Transparent;
            this.BtnPayAli.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.BtnPayAli.Cursor = Cursors.Hand;
            this.BtnPayAli.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.BtnPayAli.ForeColor = Color.Black;
            this.BtnPayAli.HoverColor = Color.Empty;
            this.BtnPayAli.Image = ((Image)(resources.GetObject("BtnPayAli.Image")));
            this.BtnPayAli.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnPayAli.ImageOffset = new Point(10, 0);
            this.BtnPayAli.IsPureColor = true;
            this.BtnPayAli.Location = new Point(24, 5);
            this.BtnPayAli.Name = "BtnPayAli";
            this.BtnPayAli.PressColor = Color.Empty;
            this.BtnPayAli.Radius = 0;
            this.BtnPayAli.Size = new Size(150, 38);
            this.BtnPayAli.Text = "支付宝支付";
            this.BtnPayAli.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnPayAli.TextInnerPadding = new Padding(35, 0, 0, 0);
            // 
            // BtnPayWx
            // 
            this.BtnPayWx.AdaptImage = false;
            this.BtnPayWx.BaseColor = Color.Transparent;
            this.BtnPayWx.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.BtnPayWx.Cursor = Cursors.Hand;
            this.BtnPayWx.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.BtnPayWx.ForeColor = Color.Black;
            this.BtnPayWx.HoverColor = Color.Empty;
            this.BtnPayWx.Image = ((Image)(resources.GetObject("BtnPayWx.Image")));
            this.BtnPayWx.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnPayWx.ImageOffset = new Point(10, 0);
            this.BtnPayWx.IsPureColor = true;
            this.BtnPayWx.Location = new Point(183, 5);
            this.BtnPayWx.Name = "BtnPayWx";
            this.BtnPayWx.PressColor = Color.Empty;
            this.BtnPayWx.Radius = 0;
            this.BtnPayWx.Size = new Size(150, 38);
            this.BtnPayWx.Text = "微信支付";
            this.BtnPayWx.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnPayWx.TextInnerPadding = new Padding(35, 0, 0, 0);
            // 
            // BelvoTiaUserInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.belvoTiaBaseControl1);
            this.Name = "BelvoTiaUserInfo";
            this.Size = new Size(801, 511);
            this.DuiUserInfo.ResumeLayout();
            this.duiBaseControl1.ResumeLayout();
            this.duiBaseControl3.ResumeLayout();
            this.duiBaseControl5.ResumeLayout();
            this.duiBaseControl4.ResumeLayout();
            this.duiBaseControl8.ResumeLayout();
            this.DuiVipList.ResumeLayout();
            this.duiBaseControl11.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VipList)).EndInit();
            this.duiBaseControl13.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
