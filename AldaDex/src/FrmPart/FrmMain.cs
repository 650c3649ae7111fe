/*
 * Main launcher window for the tool windows, the sign-in and the update check. The constructor
 * builds the controls and hooks logout onto the close box. OnLoad then starts background threads
 * that sign in, fetch customer-service details and poll for updates. Those threads report back to
 * the UI through Invoke. The four cards each open or refocus one static tool window, except the
 * last, which only shows a notice. Logout and config saving run through the static
 * SystemConfigHelper and UserInfoConfigHelper state, which the login threads fill.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using AldaDex.QData;
using AldaDex.QHelper;
using ServiceComponents;
using ServiceComponents.Model;
using DSkin.Forms;
using System.IO;
using AldaDex.Properties;
using Geeky_PdfClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AldaDex.QControl;

namespace AldaDex.FrmPart
{
    /// <summary>
    /// 主页面
    /// </summary>
    public partial class FrmMain : FrmBaseStyle
    {
       //定义对象
        public static FrmMainPdf FrmMainPdf=null;//PDF转WORD
        /// <summary>
        /// Like FrmMainPdf, each static field holds at most one live window of its kind. The click
        /// handlers below create a new one only when the field is null or the old window has been
        /// disposed, so reopening a card refocuses the existing window instead of opening a second.
        /// </summary>
        public static FrmMainToPdf FrmMainToPdf = null;//TXT、HTML、图片转PDF
        public static FrmMainPdfOther FrmMainPdfOther = null;//PDF压缩
        public static FrmMainImg FrmMainImg = null;//提取图片

        //头部按钮事件
        #region 顶端事件处理
        public FrmMain()
        {
            // Must run first: every following line touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            //头部按钮设置
            IsShowLogin = true;
            //设置样式
            belvoTiaGradualChangeControl1.ShadowWidth = 8;
            belvoTiaGradualChangeControl2.ShadowWidth = 8;
            belvoTiaGradualChangeControl3.ShadowWidth = 8;
            belvoTiaGradualChangeControl4.ShadowWidth = 8;
            // Shows whatever login state exists before OnLoad starts the background sign-in;
            // IsLogin calls this again once that sign-in returns.
            ChangedFrmLoginStateInfo();
            
            //绑定关闭程序退出登录
            CloseBox.MouseClick += (s, e) =>
            {
                // The same logout-and-save steps also run in FrmMain_FormClosing. Any exception is
                // swallowed so a network failure never blocks closing.
                try
                {
                    //退出登录
                    if (UserInfoConfigHelper.UserInfoConfig != null)
                    {
                        // The server identifies the session by user name plus this machine's MAC
                        // address.
                        var result = FrmLogin.Login.UserLogout(UserInfoConfigHelper.UserInfoConfig.UserName, ISystemHelper.GetMacAddress());
                        // Only a reply of "success", compared case-insensitively, leads to the
                        // user info being serialized, encrypted and written back into the system
                        // config.
                        if (result.ToLower() == "success")
                        {
                            //退出登录后保存用户信息
                            SystemConfigHelper.SystemConfig.UserInfo = EncryptHelper.SerializerEncryptUtf8(typeof(ServiceComponents.Model.UserInfo), UserInfoConfigHelper.UserInfoConfig);
                            SystemConfigHelper.SaveSystemConfig();
                        }
                    }
                }
                catch
                {

                }
            };
        }
        /// <summary>
        /// 加载时事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sign-in, the customer info and the update check start only after the form is loaded,
            // so their Invoke calls have a window handle to marshal to.
            IsLogin();
            //获取客服信息
            GetCustomer();
            //更新线程启动
            UpDateThread(); 
        }
        /// <summary>
        /// 判断是否登录，为登录则进行登录操作
        /// </summary>
        public void IsLogin()
        {


         
            // Remark picks the sign-in route: "zh" signs in with the stored name and password,
            // "wx" fetches the user by the stored WId, and any other value skips automatic
            // sign-in.
            if (SystemConfigHelper.SystemConfig.Remark == "zh")
            {
                if (SystemConfigHelper.SystemConfig.IsLogin)
                {
                    // Network sign-in runs on a background thread so the UI stays responsive;
                    // IsBackground keeps it from holding the process open after exit.
                    new Thread(new ThreadStart(() =>
                    {
                        try
                        {
                            // The login client is created lazily and kept in FrmLogin.Login, the
                            // same instance the logout code later calls.
                            if (FrmLogin.Login == null)
                            {
                                FrmLogin.Login = new ServiceComponents.Login();
                            }
                            // The password is kept encrypted in the config and decrypted only for
                            // this call. The result becomes both VipClass.MyInfo and
                            // UserInfoConfigHelper.UserInfoConfig, the latter being what logout
                            // checks for null.
                            VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = FrmLogin.Login.UserLogin(SystemConfigHelper.SystemConfig.UserName, EncryptHelper.DecryptUTF8(SystemConfigHelper.SystemConfig.Password), ISystemHelper.GetMacAddress());
                            // ChangedFrmLoginStateInfo touches controls, so it is marshalled to
                            // the UI thread; if sign-in throws, the catch leaves the user silently
                            // signed out.
                            Invoke(new MethodInvoker(() =>
                            {
                                ChangedFrmLoginStateInfo();
                            }));
                        }
                        catch
                        {
                        }
                    }))
                    { IsBackground = true }.Start();
                }


            }

            else if (SystemConfigHelper.SystemConfig.Remark == "wx")
            {
                if (SystemConfigHelper.SystemConfig.IsWxLogin)
                {
                    new Thread(new ThreadStart(() =>
                    {
                        try
                        {
                            var userinfo = new UserHandle();
                            // In this route the user is looked up by the stored WId alone, with no
                            // password.
                            VipClass.MyInfo = UserInfoConfigHelper.UserInfoConfig = userinfo.GetUserInfo(SystemConfigHelper.SystemConfig.WId, "");
                            Invoke(new MethodInvoker(() =>
                            {
                                ChangedFrmLoginStateInfo();
                            }));
                        }
                        catch
                        {
                        }
                    }))
                    { IsBackground = true }.Start();
                }
            }

            
        }
       
        /// <summary>
        /// 显示vip界面
        /// </summary>
        /// <param name="pay"></param>
        /// <param name="payType"></param>
        public void ShowVipOrCode(double pay, string payType)
        {
            VipManager.ShowVipOrCode(pay, payType);
        }
        /// <summary>
        /// 显示VIP产品列表
        /// </summary>
        public void ShowVipList()
        {
            VipManager.ShowVipList();
        }
        /// <summary>
        /// 显示登录界面
        /// </summary>
        public void ShowLogin()
        {
            FrmLogin frm = new FrmLogin();
            // ShowDialog blocks until the login window closes, so the state refresh on the next
            // line sees its outcome.
            frm.ShowDialog();//显示登录界面
            ChangedFrmLoginStateInfo(); //改变状态
        }
        /// <summary>
        /// 版本更新
        /// </summary>
        public void UpDateThread()
        {
            // Endless polling loop, one pass every 10 seconds (the Sleep of 10000 ms), running
            // until the process exits.
            new Thread(new ThreadStart(() =>
            {
                while (true)
                {
                    try
                    {
                        // CheckServerClentExe runs on the UI thread at the start of every pass.
                        Invoke(new MethodInvoker(() =>
                        {
                            ServerClientHelper.CheckServerClentExe();
                        }));
                        // The prompt appears only while Program.SoftUpdate.IsUpdate is true;
                        // answering No just lets the next pass ask again 10 seconds later.
                        if (Program.SoftUpdate.IsUpdate)
                        {
                            DialogResult DrResult = DialogResult.Cancel;
                            Invoke(new MethodInvoker(() =>
                            {
                                DrResult = BelvoTiaMessageBox.Show("系统升级", String.Format("发现新版本！\r\n是否现在开始更新？"), MessageBoxButtons.YesNo
                                   , MessageBoxIcon.Question, this);
                                if (DrResult == DialogResult.Yes)
                                {
                                    // Order matters: the updater executable is rewritten from
                                    // resources, then started, and only then is this process
                                    // closed and ended with Environment.Exit(0).
                                    CreatUpDateFile();//重建文件
                                    Process.Start(Application.StartupPath + "\\Geeky_Update.exe"); //启动升级程序
                                    this.Invoke(new MethodInvoker(() => 
                                    { 
                                        Close();
                                        Environment.Exit(0);
                                    }));

                                }
                            }));
                        }
                    }
                    catch
                    {

                    }
                    // Exceptions from any step, including Invoke once the window is gone, are
                    // swallowed so the loop keeps going.
                    Thread.Sleep(10000);
                }
            }))
            { IsBackground = true }.Start();

        }
        /// <summary>
        /// 获取版本是否更新
        /// </summary> 
        public void GetVersion()
        {
            new Thread(new ThreadStart(() =>
            {
                while (true)
                {
                    try
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            ServerClientHelper.CheckServerClentExe();
                        }));
                        //获取服务器版本
                        var sever = new ServiceComponents.Version();
                        var model = sever.GetVersion();
                        System.Version serverVersion = new System.Version(model.VersionNo);
                        //获取客户端版本信息
                        var file = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                        System.Version clientVersion = new System.Version(file.FileVersion);
                        //客服端版本与服务器端版本进行比较
                        var result = clientVersion.CompareTo(serverVersion);
                        if (result < 0)
                        {
                            DialogResult DrResult = DialogResult.Cancel;
                            Invoke(new MethodInvoker(()=>
                            {
                                // An IsUpdate value of "2" forces the update: an OK-only box is
                                // shown and the answer is treated as Yes.
                                if (model.IsUpdate.Equals("2"))//更新停止使用
                                {
                                    BelvoTiaMessageBox.Show("系统升级", String.Format("发现新版本！\r\n之前版本已停止使用，点击确认开始更新！"),MessageBoxButtons.OK,
                                     MessageBoxIcon.Question, this);
                                    DrResult = DialogResult.Yes;
                                }
                                else
                                {
                                    DrResult = BelvoTiaMessageBox.Show("系统升级", String.Format("发现新版本！\r\n是否现在开始更新？"), MessageBoxButtons.YesNo
                                        , MessageBoxIcon.Question, this);
                                }
                                if (DrResult == DialogResult.Yes)
                                {
                                    CreatUpDateFile();//重建文件
                                    Process.Start(Application.StartupPath + "\\Geeky_Update.exe"); //启动升级程序
                                    this.Invoke(new MethodInvoker(() => 
                                    { 
                                        Close();
                                        Environment.Exit(0);
                                    }));
                                }
                            }));
                               
                        }

                    }
                    catch
                    {

                    }
                    Thread.Sleep(10000);
                }
            }))
            { IsBackground = true }.Start();

        }
        //删除原有的升级文件并创建新的升级文件
        public void CreatUpDateFile()
        {
            try
            {
                // WriteAllBytes replaces any existing file with the embedded bytes; a write
                // failure is ignored and the caller still starts whatever file is there.
                File.WriteAllBytes(Application.StartupPath + "\\Geeky_Update.exe", Resources.Geeky_Update);
            }
            catch { }
        }
        /// <summary>
        /// 实时获取客服信息
        /// </summary>
        public void GetCustomer()
        {
            new Thread(new ThreadStart(()=> 
            {
                try
                {
                    // Cleared first so the loop below always fetches fresh data, retrying every 10
                    // ms while the service returns null. An exception ends the loop, Customer
                    // stays null and the buttons keep their placeholder text.
                    SystemConfigHelper.Customer = null;
                    while(SystemConfigHelper.Customer==null)
                    {
                        SystemConfigHelper.Customer = new ServiceComponents.Version().GetCustomer();
                        Thread.Sleep(10);
                    }
                }
                catch { }
                // The tags set here are the addresses BtnAddress_Click opens. The help and
                // question buttons both get HelpCenter.
                // Invoke throws once the window is closed; the catch lets the thread end quietly.
                if (SystemConfigHelper.Customer != null)
                {
                    try
                    {
                        Invoke(new MethodInvoker(()=>
                        {
                                    // These replace the placeholder texts the designer gives the
                                    // QQ and phone buttons.
                                    BtnQQ.Text = String.Format("QQ客服：{0}", SystemConfigHelper.Customer.QQ);
                                    BtnTel.Text = String.Format("咨询热线：{0}", SystemConfigHelper.Customer.Tel);
                                    BtnAddress.Tag = String.Format("{0}", SystemConfigHelper.Customer.WebUrl);
                                    BtnHelper.Tag = String.Format("{0}", SystemConfigHelper.Customer.HelpCenter);
                                    BtnQutionHelper.Tag = String.Format("{0}", SystemConfigHelper.Customer.HelpCenter);
                        }));
                    }
                    catch { }
                }
            }))
            { IsBackground = true }.Start();
        }
        /// <summary>
        /// 获取临时VIP会员列表
        /// </summary>
        public void GetVipProduct()
        {
            new Thread(new ThreadStart(() =>
            {
                var po = new ServiceComponents.Product();
                // Retries every 10 ms until a non-empty product list arrives; exceptions are
                // swallowed inside the loop, so failures just cause another attempt.
                while (SystemConfigHelper.VilList==null||SystemConfigHelper.VilList.Count==0)
                {
                    try
                    {
                        SystemConfigHelper.VilList = po.GetProduct();
                    }
                    catch { }
                    Thread.Sleep(10);
                }
            }))
            { IsBackground = true }.Start();
        }
       
        #endregion
        #region 此版本控件控制
        private void belvoTiaGradualChangeControl1_ClickSelected(object sender, EventArgs e)
        {
            // IsDisposed catches the case where the user closed the window but the static field
            // still points at it.
            if (FrmMainPdf == null || FrmMainPdf.IsDisposed)
            {
                FrmMainPdf = null;
                FrmMainPdf = new FrmMainPdf();
                FrmMainPdf.Show();
            }
            else
            {
                // A minimized window is restored before Activate so it actually comes to the
                // front. Toggling ShowShadow off and on reapplies the shadow around the refocused
                // window.
                if (FrmMainPdf.WindowState == FormWindowState.Minimized)
                {
                    FrmMainPdf.WindowState = FormWindowState.Normal;
                }
                FrmMainPdf.Activate();
                FrmMainPdf.ShowShadow = false;
                FrmMainPdf.ShowShadow = true;
            }
        }

        private void belvoTiaGradualChangeControl2_ClickSelected(object sender, EventArgs e)
        {
            if (FrmMainToPdf == null || FrmMainToPdf.IsDisposed)
            {
                FrmMainToPdf = new FrmMainToPdf();
                FrmMainToPdf.Show();
            }
            else
            {
                if (FrmMainToPdf.WindowState == FormWindowState.Minimized)
                {
                    FrmMainToPdf.WindowState = FormWindowState.Normal;
                }
                FrmMainToPdf.Activate();
                FrmMainToPdf.ShowShadow = false;
                FrmMainToPdf.ShowShadow = true;

            }
        }
       

        private void belvoTiaGradualChangeControl3_ClickSelected(object sender, EventArgs e)
        {
            if (FrmMainPdfOther == null || FrmMainPdfOther.IsDisposed)
            {
                FrmMainPdfOther = new FrmMainPdfOther();
                FrmMainPdfOther.Show();
            }
            else 
            {
                if (FrmMainPdfOther.WindowState == FormWindowState.Minimized)
                {
                    FrmMainPdfOther.WindowState = FormWindowState.Normal;
                }
                FrmMainPdfOther.Activate();
                FrmMainPdfOther.ShowShadow = false;
                FrmMainPdfOther.ShowShadow = true; 
            }
        }

        private void belvoTiaGradualChangeControl4_ClickSelected(object sender, EventArgs e)
        {
          
       
                // This card opens no window; it only shows a notice that the feature is not
                // available.
                BelvoTiaMessageBox.Show("图片转文字", String.Format("此功能暂未开放！"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this);

        }
        #endregion
        /// <summary>
        /// Shared Click handler for BtnHelper, BtnAddress and BtnQutionHelper; each button's Tag
        /// holds the address to open.
        /// </summary>
        private void BtnAddress_Click(object sender, EventArgs e)
        {
            BelvoTia.IControl.BelvoTiaButton btn = sender as BelvoTia.IControl.BelvoTiaButton;
            if (btn != null)
            {
                // An empty Tag falls back to the fixed default address.
                string url = string.IsNullOrEmpty(btn.Tag.ToString()) ? "http://www.baidu.com" : btn.Tag.ToString();
                Uri uri;
                if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                    && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    IoHelper.OpenShell(uri.AbsoluteUri);
                }
            }
        }

        /// <summary>
        /// Same logout and save as the close-box handler; errors are swallowed so the form always
        /// closes.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //退出登录
                if (UserInfoConfigHelper.UserInfoConfig != null)
                {
                    var result = FrmLogin.Login.UserLogout(UserInfoConfigHelper.UserInfoConfig.UserName, ISystemHelper.GetMacAddress());
                    if (result.ToLower() == "success")
                    {
                        //退出登录后保存用户信息
                        SystemConfigHelper.SystemConfig.UserInfo = EncryptHelper.SerializerEncryptUtf8(typeof(ServiceComponents.Model.UserInfo), UserInfoConfigHelper.UserInfoConfig);
                        SystemConfigHelper.SaveSystemConfig();
                    }
                }
            }
            catch
            {

            }
        }

        private void BtnBuyVip_Click(object sender, EventArgs e)
        {
            // The click goes straight to ShowLoginOrVip; this button is hidden in the designer.
            ShowLoginOrVip();
        }

       
     

    }
}
