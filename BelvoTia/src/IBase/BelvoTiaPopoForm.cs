/*
 * A borderless, semi-transparent popup form tied to a text box. It closes itself when it loses
 * activation, but only after it has been shown once.
 */
using DSkin.Forms;
using BelvoTia.IControl;
using System;
using System.Windows.Forms;

namespace BelvoTia.IBase
{
    public class BelvoTiaPopoForm : DSkinForm
    {
        BelvoTiaTextBox TextBox;
        private System.ComponentModel.IContainer components = null;

        public BelvoTiaPopoForm(BelvoTiaTextBox textBox)
        {
            InitializeComponent();
            TextBox = textBox;
            this.ActiveFocus = false;
        }

        /// <summary>
        /// Stays false until Shown fires, so a Deactivate raised while the form is still opening
        /// does not close it.
        /// </summary>
        bool isLoad = false;
        private void BelvoTiaPopoForm_Deactivate(object sender, EventArgs e)
        {
            if (isLoad) { this.Close(); }
        }

        private void BelvoTiaPopoForm_Shown(object sender, EventArgs e)
        {
            isLoad = true;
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
            this.SuspendLayout();
            // 
            // BelvoTiaPopoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.DuiBackgroundRender.Radius = 8;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "BelvoTiaPopoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.Deactivate += new System.EventHandler(this.BelvoTiaPopoForm_Deactivate);
            this.Shown += new System.EventHandler(this.BelvoTiaPopoForm_Shown);
            this.ResumeLayout(false);

        }
    }
}
