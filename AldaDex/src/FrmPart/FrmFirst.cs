/*
 * Runs a splash form that shows loading progress. The constructor hides the logo and progress
 * label and, once the form's show animation ends, starts three UI effects: a rotating background,
 * a logo that grows wider, and a label that fades in. It also starts a background thread. That
 * thread runs the update check, then advances the progress text in steps of ten, but only while
 * the server-side check passes, and finally closes the form with OK. The isClose flag is shared by
 * the animation handler, the rotation effect and the worker thread, and stops them once loading is
 * done.
 */
using DSkin.Animations;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AldaDex.QAnimation;
using AldaDex.QControl;
using AldaDex.QHelper;
using BelvoTia.IHelper;

namespace AldaDex.FrmPart
{
    public partial class FrmFirst :FBase
    {

        public FrmFirst()
        {
            InitializeComponent();
            // The logo starts at zero width so the grow effect below can widen it from nothing.
            BcLogo.Visible= LbProgress.Visible = false;
            BcLogo.Width = 0;
            BcLogo.Height = 56;
            // Centres a 210-wide, 56-tall logo and lifts it 15 more pixels. At 440x439 that gives
            // 220-105=115 and 219-28-15=176.
            BcLogo.Location = new Point(this.Width/2-105,this.Height/2-28-15);
            LbProgress.Location = new Point(this.Width/2-LbProgress.Width/2,this.Height/2+LbProgress.Height+10);
            Animation.AnimationEnd += (a, b) =>
                                          {
                // Once loading has finished, a later animation end does not restart the splash or
                // the worker thread.
                if(isClose) {return;}
                                              BcLogo.Visible=LbProgress.Visible = true;
                // The rotation effect reads bmp, so bmp must be set before DoRotateZoomEffect is
                // called.
                bmp = Properties.Resources.firstbgFrom;
                                              isShow= true;
                                              DoRotateZoomEffect();
                                              BcLogo.Location = new Point(this.Width/2-105,this.Height/2-28-15);
                                              BcLogo.DoEffect(() =>
                                                                  {
                                                  // Each tick adds 10 pixels, so the logo takes 21
                                                  // ticks to go from 0 to 210 wide.
                                                  if (BcLogo.Width < 210)
                                                  {
                                                      BcLogo.Width += 10;
                                                      return true;
                                                  }
                                                  return false;
                                              });
                int alph = 0;
                                              LbProgress.ForeColor = this.ForeColor = Color.FromArgb(alph, Color.Black);
                
                                              LbProgress.DoEffect(() =>
                                                                      {
                                                  // Steps of 15 reach exactly 255 after 17 ticks, so
                                                  // Color.FromArgb never gets an alpha above 255.
                                                  if (alph < 255)
                                                  {
                                                      alph += 15;
                                                      LbProgress.ForeColor = ForeColor = Color.FromArgb(alph, Color.Black);
                                                      return true;
                                                  }
                                                  return false;
                                              });
                                              var thread = new Thread(new ThreadStart(() =>
                                                                                          {
                                                                                              // Runs on the worker thread first, so progress only
                                                                                              // begins after the update check returns or exits the
                                                                                              // process.
                                                                                              CheckUpdate();
                                                              int i = 0;
                                                              // i takes the values 0, 10, …, 100, giving eleven
                                                              // progress updates about 100 ms apart.
                                                              while (i <= 100)
                                                              {

                                                                  bool isServerOk = false;
                                                                  // The check runs on the UI thread through Invoke,
                                                                  // and its result is copied back into the local
                                                                  // variable.
                                                                  this.Invoke(new MethodInvoker(() => {isServerOk = ServerClientHelper.CheckServerClentExe();}));
                                                                  // A failed check retries without advancing i, so
                                                                  // progress stalls for as long as the check keeps
                                                                  // failing.
                                                                  if(!isServerOk) { Thread.Sleep(100); continue; }
                                                                  this.Invoke(new MethodInvoker(() =>
                                                                                                     {
                                                                                                         var str = ".";
                                                                                                         // Adds i%3 extra dots to the base dot. For example,
                                                                                                         // i=10 gives "..", and i=20 gives "...".
                                                                                                         for(int j = 0; j < i%3; j++)
                                                                                                         {
                                                                                                             str += ".";
                                                                                                         }
                                                                                                         LbProgress.Text = string.Format("加载中（{0}%）{1}", i,
                                                                                                                                         str);
                                                                                                         // Re-centres the label because its auto-sized width
                                                                                                         // changes with the text.
                                                                                                         LbProgress.Location = new Point(Width/2-LbProgress.Width/2,Height/2+LbProgress.Height+10);
                                                                                                     }));
                                                                  i += 10;
                                                                  Thread.Sleep(100);
                                                              }
                                                              // Closing is marshalled to the UI thread, and
                                                              // isClose is set only after that call returns.
                                                              this.Invoke(new MethodInvoker(() =>
                                                                                                 {
                                                                                                     CloseForm(DialogResult.OK);
                                                                                                 }));

                                                              isClose = true;

                                                          }))
                                                               {IsBackground = true};
                                              thread.Start();
                                              // Only resolve requests made after the show
                                              // animation has ended reach this handler.
                                              AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve); 
                                          };
        }

        private void FrmFirst_Load(object sender, EventArgs e)
        {
            // The rotate-zoom show effect is assigned only at run time and only for a layered
            // window.
            if (!DesignMode && IsLayeredWindowForm)
            {
                Animation.Effect = new RotateZoomExEffect();
            }
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Looks for fallback assemblies in a "tx" folder under the roaming application data
            // folder. If that folder is absent, it returns null so normal resolution failure
            // proceeds.
            string electronDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\tx";
            if (!Directory.Exists(electronDir))
                return null;
            // A full name such as "A.B, Version=…" is cut to "A.B". A bare name has ".dll"
            // removed.
            string temp = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");

            string name = temp.Replace(".", "_");
            // Satellite resource lookups, for example "A.resources" which becomes "A_resources",
            // are declined.
            if(name.EndsWith("resources")) return null;
            if(!File.Exists(electronDir + "\\" + temp+".dll")) return null;
            // Loading from bytes does not keep the file open.
            byte[] rawAssembly = File.ReadAllBytes(electronDir + "\\" + temp+".dll");
            return System.Reflection.Assembly.Load(rawAssembly);
        }
        public void LoadAssembly()
        {
            string electronDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\tx";
            if (!Directory.Exists(electronDir))
                return;
            // Every file in the folder whose path contains "Aspose" is loaded into the current
            // domain. The returned Assembly is not used afterwards.
            var files = Directory.GetFiles(electronDir);
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].Contains("Aspose"))
                {
                    byte[] assemblyBytes = File.ReadAllBytes(files[i]);
                    Assembly assemblyLoaded = Assembly.Load(assemblyBytes);
                }
            }
        }

        public void DoRotateZoomEffect()
        {
            Image rotated = null;
            // The effect callback runs once per tick and stops when it returns false, which here
            // happens only after isClose is set.
            DoEffect(() =>
                                           {
                 if (isClose)
                 {
                     return false;
                 }
                                               // The reset comes before the increment, so angle
                                               // cycles 1 to 360 and then back to 1.
                                               if (angle >= 360)
                                               {
                                                   angle = 0;
                                               }
                 angle++;
                 Image previous = rotated;
                 belvoTiaPictureBox1.BackgroundImage = rotated = BitMapHelper.GetRotateImage(bmp, angle);
                 // Each new rotated image replaces the previous one, and the old image is disposed
                 // after the swap so the picture box never holds a disposed image.
                 previous?.Dispose();
                                               return true;
                                           });
        }

        private void FrmFirst_OnShowAnimationEndCallBack(object sender, EventArgs e)
        {
            
        }

        public static bool CheckUri(string strUri)
        {
            try
            {
                // The response is disposed at once, because only reachability matters here.
                using (System.Net.WebRequest.Create(strUri).GetResponse()) { }//找到该文件   
                return true;
            }
            catch     //没找到 
            {
                // Any exception, including an HTTP error status raised by WebRequest, counts as
                // "not found".
                return false;
            }
        }

        public void CheckUpdate()
        {
            Program.SoftUpdate = new SoftUpdate(Application.ExecutablePath,"奇客PDF转换器");

            // The maker's update host is not known; the check asks this machine (loopback) only.
            Program.SoftUpdate.UpdateUrl = "http://127.0.0.1/update/UpdateXml.xml";
            // An unreachable update file skips the check silently and lets loading continue.
            if (!CheckUri(Program.SoftUpdate.UpdateUrl) ) return;
            try{
                // Exceptions from IsUpdate or the prompt are swallowed so the splash can proceed.
                if (Program.SoftUpdate.IsUpdate)
            {
                // CheckUpdate runs on the worker thread, so the message boxes are shown through
                // Invoke on the UI thread.
                this.Invoke(new MethodInvoker(() =>
                                                   {
                                                       if (BelvoTiaMessageBox.Show("更新提示", "发现新版本，之前版本已停用，是否现在更新?", MessageBoxButtons.OKCancel, null) == DialogResult.OK)
                                                       {
                                                           if (!File.Exists(Application.StartupPath + @"\Geeky_Update.exe"))
                                                           {
                                                               BelvoTiaMessageBox.Show("更新失败", "无法更新！\r\n失败原因：系统文件丢失！", null);
                                                           }
                                                           else
                                                           {
                                                               System.Diagnostics.Process.Start(Application.StartupPath + @"\Geeky_Update.exe");
                                                           }
                                                       }
                                                   }));

                // Runs after Invoke returns, so the process exits whenever an update is reported,
                // whether the user chose OK or Cancel.
                Environment.Exit(0);
            }
            }catch{}
        }
    }
}
