/*
 * A label used as an item template that holds an arbitrary ObjectValue and keeps its text
 * vertically centred by recomputing its top and bottom padding from its height.
 */
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace BelvoTia.ITemplate
{
    public class LableItemTemplate : DuiLabel
    {

        private object _objectValue = null;


        public LableItemTemplate()
        {
            InitializeComponent();
            // Top and bottom padding are each (Height - 18) / 2, leaving an 18-pixel band for the
            // text; at the designed height of 87 this gives 69 / 2 = 34 pixels each.
            this.TextInnerPadding = new Padding(5, (this.Height - 18) / 2, 10, (this.Height - 18) / 2);
        }
        public object ObjectValue
        {
            get
            {
                return _objectValue;
            }
            set
            {
                this._objectValue = value;
            }
        }
        /// <summary>
        /// Applies the constructor's padding rule again on every resize.
        /// </summary>
        private void LableItemTemplate_SizeChanged(object sender, EventArgs e)
        {
            this.TextInnerPadding = new Padding(5, (this.Height - 18) / 2, 10, (this.Height - 18) / 2);
        }
        #region //释放资源重写
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region//初始化模板-使用启动宏
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("微软雅黑", 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Size = new System.Drawing.Size(176, 87);
            this.Text = "11";
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextInnerPadding = new Padding(5, 0, 0, 0);
            this.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.SizeChanged += new System.EventHandler(this.LableItemTemplate_SizeChanged);
        }
        #endregion
    }
}
