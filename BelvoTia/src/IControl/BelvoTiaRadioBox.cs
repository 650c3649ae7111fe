/*
 * Wraps a radio button with a fixed visual style whose text colour follows its checked state. The
 * constructor applies the style. OnCheckedChanged picks CheckedForeColor or UnCheckedForeColor on
 * every state change. Each colour setter writes ForeColor at once only when it matches the current
 * state; otherwise the colour waits for the next toggle.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaRadioBox : DSkinRadioButton
    {
        private Color _unCheckedForeColor = Color.Black;
        private Color _checkedForeColor = Color.Black;
        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        public BelvoTiaRadioBox()
        {
            this.InitializeComponent();
            this.CheckAlign = ContentAlignment.MiddleLeft;
            this.Checked = false;
            this.CheckFlagColor = Color.FromArgb(87, 87, 87);
            this.CheckFlagColorDisabled = Color.Gray;
            this.CheckRectBackColorDisabled = Color.Silver;
            // Translucent highlight and pressed fills, with alpha 50 and 100 over the same base
            // RGB.
            this.CheckRectBackColorHighLight = Color.FromArgb(50, 156, 102, 204);
            this.CheckRectBackColorNormal = Color.FromArgb(230, 230, 230);
            this.CheckRectBackColorPressed = Color.FromArgb(100, 156, 102, 204);
            this.CheckRectColor = Color.FromArgb(208, 208, 208);
            this.CheckRectColorDisabled = Color.Gray;
            this.CheckRectWidth = 14;
            this.CheckState = CheckState.Unchecked;
            this.Font = new Font("微软雅黑", 9F);
            this.InnerPaddingWidth = 2;
            this.InnerRectInflate = 3;
            // Designer-style placement and size; a parent's layout overrides them.
            this.Location = new Point(87, 3);
            this.Size = new Size(38, 21);
            this.SpaceBetweenCheckMarkAndText = 3;
            this.TabIndex = 1;
            this.TextColorDisabled = Color.Gray;
            this.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        }

        public Color UnCheckedForeColor
        {
            get
            {
                return this._unCheckedForeColor;
            }
            set
            {
                this._unCheckedForeColor = value;
                if (!this.Checked)
                {
                    this.ForeColor = this._unCheckedForeColor;
                }
            }
        }

        public Color CheckedForeColor
        {
            get
            {
                return this._checkedForeColor;
            }
            set
            {
                this._checkedForeColor = value;
                if (this.Checked)
                {
                    this.ForeColor = this._checkedForeColor;
                }
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {


            // ForeColor is set before the base call, so handlers raised from there already see the
            // new colour.
            this.ForeColor = this.Checked ? this.CheckedForeColor : this.UnCheckedForeColor;
            base.OnCheckedChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
