/*
 * Shows a grid cell's value as centred text that is cut with an ellipsis when too long, and keeps
 * it in step with later changes to that value.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.FrmPart;
using AldaDex.Properties;
using AldaDex.QHelper;
using AldaDex.QModel;
using System;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    public class QFileLabel : DSkin.Controls.DSkinGridListCellTemplate
    {
        private DuiLabel duiLabel1;


        //设计器需要的Dispose方法
        private System.ComponentModel.IContainer components = null;

        //设计器需要的构造方法
        public QFileLabel()
        {
            InitializeComponent();
        }

        //设计器需要的Load方法
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.Loaded)
            {
                //进入设计模式
            }
            else
            {
                // Attached only when Loaded is false; the handler reads Cell.Value again rather
                // than the event arguments.
                this.Cell.ValueChanged += (a, b) =>
                {
                    this.duiLabel1.Text = Cell.Value.ToString();
                };
                // The event fires only on later changes, so the current value is copied once here.
                this.duiLabel1.Text = Cell.Value.ToString();
            }
        }

        //设计器需要的Dispose方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //设计器需要的初始化方法
        private void InitializeComponent()
        {
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoEllipsis = true;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(10, 13);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(10, 13, 10, 12);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(80, 18);
            this.duiLabel1.Text = "Dui设计模式111";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            //表格文字
            // 
            this.Controls.Add(this.duiLabel1);
            this.Size = new System.Drawing.Size(100, 43);
            this.ResumeLayout();

        }
    }
}
