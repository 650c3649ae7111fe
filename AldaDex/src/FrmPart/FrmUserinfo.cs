/*
 * Pops up a fixed-size, non-movable panel holding a BelvoTiaUserInfo control that is filled when
 * the form is built. It closes when the control's back callback fires, or when the form loses
 * activation after it has been shown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using AldaDex.Properties;
using AldaDex.QControl;
using AldaDex.QHelper;
using Geeky_PdfClass;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public class FrmUserinfo : DSkinForm
    {
        private BelvoTiaUserInfo belvoTiaUserInfo1;

        /// <summary>
        /// Set only in the Shown handler, so a Deactivate raised before the form is first displayed
        /// does not close it.
        /// </summary>
        public bool IsLoad = false;

        private IContainer components = null;

        public FrmUserinfo()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which is where the control is created.
            this.belvoTiaUserInfo1.ShowUserInfo();
        }

        private void FrmUserinfo_Deactivate(object sender, EventArgs e)
        {
            if (this.IsLoad)
            {
                base.Close();
            }
        }

        private void FrmUserinfo_Shown(object sender, EventArgs e)
        {
            this.IsLoad = true;
        }

        private void belvoTiaUserInfo1_BackCallBack(object sender, DuiMouseEventArgs e)
        {
            base.Close();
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUserinfo));
            this.belvoTiaUserInfo1 = new BelvoTiaUserInfo();
            base.SuspendLayout();
            this.belvoTiaUserInfo1.BackColor = Color.White;
            this.belvoTiaUserInfo1.BitmapCache = false;
            this.belvoTiaUserInfo1.Location = new Point(17, 31);
            this.belvoTiaUserInfo1.MaximumSize = new Size(360, 325);
            this.belvoTiaUserInfo1.MinimumSize = new Size(360, 325);
            this.belvoTiaUserInfo1.Name = "belvoTiaUserInfo1";
            this.belvoTiaUserInfo1.RightBottom = (Image)componentResourceManager.GetObject("belvoTiaUserInfo1.RightBottom");
            this.belvoTiaUserInfo1.Size = new Size(360, 325);
            this.belvoTiaUserInfo1.TabIndex = 0;
            this.belvoTiaUserInfo1.BackCallBack += new EventHandler<DuiMouseEventArgs>(this.belvoTiaUserInfo1_BackCallBack);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.userInfoBg;
            base.CanResize = false;
            base.ClientSize = new Size(402, 391);
            base.Controls.Add(this.belvoTiaUserInfo1);
            base.DoubleClickMaximized = false;
            base.MaximizeBox = false;
            this.MinimumSize = new Size(402, 370);
            base.MoveMode = MoveModes.None;
            base.Name = "FrmUserinfo";
            base.Padding = new Padding(10, 4, 16, 0);
            base.ShowInTaskbar = false;
            base.ShowSystemButtons = false;
            base.StartPosition = FormStartPosition.Manual;
            base.SudokuDrawBackImage = true;
            base.SudokuPartitionWidth = new Padding(50, 50, 120, 50);
            this.Text = "";
            this.Deactivate += new EventHandler(this.FrmUserinfo_Deactivate);
            this.Shown += new EventHandler(this.FrmUserinfo_Shown);
            base.ResumeLayout(false);
        }
    }
}
