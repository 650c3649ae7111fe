/*
 * Shows a selectable page tile for a DSkin DirectUI host: a bordered picture area holding a page
 * image, a caption label docked below it, and a small overlay image that starts hidden. Clicking
 * the picture flips the checked state, which shows the overlay, recolors the border and raises
 * StateChanged. Depending on a page-count check and the tile's position in a hosting DSkinListBox,
 * the click may instead open a dialog and leave the state unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;
using DSkin.Controls;

namespace AldaDex.QTemplate
{
	public class QPageItem : DuiBaseControl
	{
       

        private DuiPictureBox PdfPagImg;

        private DuiLabel duiLabel1;

        private DuiPictureBox duiPictureBox2;

        /// <summary>
        /// Starts false, so tiles begin unchecked without raising StateChanged.
        /// </summary>
        private bool _isChecked = false;

        private System.ComponentModel.IContainer components = null;

        public QPageItem()
        {
            InitializeComponent();
        }

        [Description("选中状态改变时触发")]
        public event EventHandler<DuiMouseEventArgs> StateChanged;

        /// <summary>
        /// Passes e straight to subscribers; isChecked raises it with null, so handlers must not
        /// dereference e.
        /// </summary>
        protected virtual void OnStrockStateChanged(DuiMouseEventArgs e)
        {
            EventHandler<DuiMouseEventArgs> stateChanged = this.StateChanged;
            if (stateChanged != null)
            {
                stateChanged(this, e);
            }
        }
     
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.PdfPagImg = new DSkin.DirectUI.DuiPictureBox();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();

            this.SuspendLayout();

            this.PdfPagImg.AutoSize = false;
            this.PdfPagImg.BackgroundImageLayout = ImageLayout.Zoom;
            this.PdfPagImg.Borders.AllColor = Color.FromArgb(195, 195, 195);
            this.PdfPagImg.Borders.BottomColor = Color.FromArgb(195, 195, 195);
            this.PdfPagImg.Borders.LeftColor = Color.FromArgb(195, 195, 195);
            this.PdfPagImg.Borders.RightColor = Color.FromArgb(195, 195, 195);
            this.PdfPagImg.Borders.TopColor = Color.FromArgb(195, 195, 195);
            this.PdfPagImg.Controls.Add(this.duiPictureBox2);
            this.PdfPagImg.DesignModeCanMove = false;
            this.PdfPagImg.DesignModeCanResize = false;
            this.PdfPagImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PdfPagImg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PdfPagImg.Images = null;
            this.PdfPagImg.Location = new System.Drawing.Point(10, 10);
            this.PdfPagImg.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.PdfPagImg.Name = "PdfPagImg";
            this.PdfPagImg.Size = new System.Drawing.Size(119, 116);
            this.PdfPagImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.PdfPagImg.MouseClick += new EventHandler<DuiMouseEventArgs>(duiPictureBox1_MouseClick);

            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.BackgroundImage = AldaDex.Properties.Resources.select_yemian;
            this.duiPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Images = null;
            this.duiPictureBox2.Location = new System.Drawing.Point(91, 3);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(25, 25);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox2.Visible = false;

            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.Location = new System.Drawing.Point(10, 126);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(119, 30);
            this.duiLabel1.Text = "1";
            this.duiLabel1.TextAlign = ContentAlignment.MiddleCenter;
            
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.duiLabel1);
            this.Controls.Add(this.PdfPagImg);
            this.Size = new System.Drawing.Size(139, 156);
            this.Text = "QPageItem";

            this.ResumeLayout();
        }

        #endregion
        public bool isChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                this._isChecked = value;
                // Fires before the overlay and border are updated, and fires even when the new
                // value equals the old one.
                this.OnStrockStateChanged(null);
                this.duiPictureBox2.Visible = this._isChecked;
                // Unchecked tiles return to the same grey border set in InitializeComponent.
                this.PdfPagImg.Borders.AllColor = (this._isChecked ? Color.FromArgb(140, 190, 247) : Color.FromArgb(195, 195, 195));
            }
        }
        public Image Img
        {
            get
            {
                return this.PdfPagImg.BackgroundImage;
            }
            set
            {
                this.PdfPagImg.BackgroundImage = value;
            }
        }


        public string titleName
        {
            get
            {
                return this.duiLabel1.Text;
            }
            set
            {
                this.duiLabel1.Text = value;
            }
        }

        private void duiPictureBox1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A result of -1 skips the position check, so the tile toggles freely.
            if (Geeky_PdfClass.VipClass.GetOutPageCount() != -1)
            {
                DSkinListBox dSkinListBox = this.HostControl as DSkinListBox;
                if (dSkinListBox != null)
                {
                    bool flag = false;
                    // The flag is set only at index 5 or later; for example, the sixth tile is
                    // blocked, while the first five toggle.
                    for (int i = 0; i < dSkinListBox.Items.Count; i++)
                    {
                        if (dSkinListBox.Items[i] == this && i > 4)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag)
                    {
                        new AldaDex.FrmPart.FrmVipMessageBox().ShowDialog();
                        // Returns without toggling isChecked.
                        return;
                    }
                }
            }
            this.isChecked = !this.isChecked;
        }
    }
}
