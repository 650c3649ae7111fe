/*
 * A rounded button with a white face and blue border and text. On mouse enter it turns its text
 * white and, when IsChangeImg is set, shows a white-blended copy of its image. On mouse leave it
 * undoes both, so the two handlers share NormalImg and _blendImg as state.
 */
using DSkin.Controls;
using BelvoTia.IHelper;
using System.ComponentModel;
using System.Drawing;

namespace AldaDex.QControl
{
    public class BelvoTiaButtonEx : DSkinButton
    {
        /// <summary>
        /// Captured from Image on the first mouse enter and reused after that. A caller who later
        /// replaces Image must also set this field, or leaving the button brings back the old
        /// picture.
        /// </summary>
        public Bitmap NormalImg = null;
        /// <summary>
        /// Owned by the button: it is created on enter and disposed on leave.
        /// </summary>
        Bitmap _blendImg = null;
        bool _isChangeImg = false;

        public bool IsChangeImg
        {
            get { return _isChangeImg; }
            set { _isChangeImg = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public BelvoTiaButtonEx()
        {
            InitializeComponent();
            this.BaseColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.HoverColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.PressColor = System.Drawing.Color.FromArgb(200, 0, 163, 234);
            this.IsPureColor = true;
            this.Font = new System.Drawing.Font("微软雅黑",9F);
            this.Radius = 6;
            this.MouseEnter += (a, b) =>
            {
                if (this.NormalImg == null)
                {
                    NormalImg = (Bitmap)this.Image;
                }
                this.ForeColor = System.Drawing.Color.White;
                if (this.NormalImg != null)
                {
                    // The blend with white at 255 is kept in _blendImg so that the leave handler
                    // can dispose it.
                    if(IsChangeImg) this.Image = _blendImg = BitMapHelper.BlendBitmap(NormalImg, System.Drawing.Color.White, 255);
                }
            };
            this.MouseLeave += (a, b) =>
            {
                this.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
                if (IsChangeImg)
                {
                    this.Image = NormalImg;
                    _blendImg?.Dispose();
                    _blendImg = null;
                }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //
            // BelvoTiaButtonEx
            //
            this.Text = "BelvoTiaButtonEx";
        }
    }
}
