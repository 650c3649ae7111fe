/*
 * A splash-style update dialog. When the show animation ends, the constructor's handler reveals
 * the logo and progress label, starts spinning the background image, widens the logo and fades in
 * the text. The load handler picks the show effect beforehand. DownloadFile streams the resource
 * at Download into the file DownFile and writes the percentage into LbProgress through Invoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AldaDex.QAnimation;
using AldaDex.QHelper;
using BelvoTia.IHelper;
using System.Net;
using System.IO;
namespace AldaDex.FrmPart
{
    public partial class FrmUpDate : FBase
    {
        /// <summary>
        /// When isClose is true, both the end-of-animation handler and the rotation loop stop
        /// early. isShow is set once the reveal has started.
        /// </summary>
        private bool isShow = false;
        private bool isClose = false;
        private Bitmap bmp = null;
        /// <summary>
        /// Rotation angle in degrees. At 360 it is reset to 0 and then incremented, so the sequence
        /// runs 1 through 360 and repeats.
        /// </summary>
        private int angle = 0;
        public string Download = "";
        public string DownFile = "";
        public FrmUpDate()
        {
            InitializeComponent();
            // Both controls start hidden, and the logo starts at width 0, so the effect after the
            // show animation can grow it into view.
            this.BcLogo.Visible = this.LbProgress.Visible  = false;
            this.BcLogo.Width = 0;
            this.BcLogo.Height = 56;
           
            Animation.AnimationEnd += (a, b) =>
            {
                if (isClose)
                    return;
                BcLogo.Visible = LbProgress.Visible = true;
                bmp = AldaDex.Properties.Resources.firstbgFrom;
                isShow = true;
                DoRotateZoomEffect();
                // Centres the 210-wide logo horizontally (Width/2 - 105). Vertically, 28 is half
                // of its 56 height, and the logo is lifted a further 15 pixels.
                BcLogo.Location = new Point(this.Width / 2 - 105, this.Height / 2 - 28 - 15);
                BcLogo.DoEffect(() =>
                {
                    // Each call adds 10 until the width reaches 210, which takes 21 calls from 0;
                    // after that the callback returns false.
                    if (BcLogo.Width < 210)
                    {
                        BcLogo.Width += 10;
                        return true;
                    }
                    return false;
                });
                var alph = 0;
                LbProgress.ForeColor =this.ForeColor =  Color.FromArgb(alph, Color.Black);
                LbProgress.DoEffect(() =>
                {
                    // Alpha rises by 15 per call, so it goes from 0 to 255 in 17 calls.
                    if (alph < 255)
                    {
                        alph += 15;
                        LbProgress.ForeColor = this.ForeColor = Color.FromArgb(alph, Color.Black);
                        return true;
                    }
                    return false;
                });
            };
        }

        private void FrmUpDate_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode && this.IsLayeredWindowForm)
            {
                // The custom rotate-zoom effect is only set up for a layered window outside the
                // designer.
                this.Animation.Effect = new RotateZoomExEffect();
            }
        }
      
        public void DoRotateZoomEffect()
        {
            Image rotated = null;
            // The variable rotated keeps the last frame so it can be released once it has been
            // replaced.
            this.DoEffect(() =>
            {
                if (isClose)
                {
                    return false;
                }
                if (angle >= 360)
                {
                    angle = 0;
                }
                angle++;
                Image previous = rotated;
                belvoTiaPictureBox1.BackgroundImage = rotated = BitMapHelper.GetRotateImage(bmp, angle);
                // The old frame is disposed only after the picture box holds the new one, so the
                // box never shows a disposed image.
                previous?.Dispose();
                return true;
            });
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        public  void DownloadFile()
        {
            try
            {
                float percent = 0;
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(Download);
                using HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                long totalBytes = myHttpWebResponse.ContentLength;
                using System.IO.Stream st = myHttpWebResponse.GetResponseStream();
                using System.IO.Stream so = new System.IO.FileStream(DownFile, System.IO.FileMode.Create);

                long totalDownloadedByte = 0;

                byte[] by = new byte[1024];

                // The response is read in 1 KB chunks. A Read result of 0 means the stream has
                // ended.
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);

                    // Example: 512000 of 1024000 bytes gives 50, which the F0 format shows as
                    // "50%".
                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        LbProgress.Text = $"升级中：{percent.ToString("F0")}%";
                    }));
                    osize = st.Read(by, 0, by.Length);
                }
                so.Close();
                st.Close();
                string fileFullName = DownFile;
                fileFullName = System.Windows.Forms.Application.StartupPath + "\\" + fileFullName.Replace("/", "\\");
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            LbProgress.Text = $"更新完成！";
                        }));
                    }));

            }
            catch (Exception ex)
            {
                // A failure in the request, in reading, or in writing the file shows an error
                // dialog with the exception message.
                BelvoTiaMessageBox.Show("升级失败", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


    }

}
