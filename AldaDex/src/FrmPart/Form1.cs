/*
 * Lays out six switch buttons, two vertical and four horizontal, in grey, green, pink, red and
 * blue, and gives the base form's caption boxes images from resources; the constructor does all
 * setup through InitializeComponent.
 */
using BelvoTia.IControl;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public class Form1 : FrmBaseStyle
    {
        private BelvoTiaSwitchButton belvoTiaSwitchButton1;
        private BelvoTiaSwitchButton belvoTiaSwitchButton2;
        private BelvoTiaSwitchButton belvoTiaSwitchButton3;
        private BelvoTiaSwitchButton belvoTiaSwitchButton4;
        private BelvoTiaSwitchButton belvoTiaSwitchButton5;
        private BelvoTiaSwitchButton belvoTiaSwitchButton6;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and before the base form cleans
            // up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.belvoTiaSwitchButton1 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.belvoTiaSwitchButton2 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.belvoTiaSwitchButton3 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.belvoTiaSwitchButton4 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.belvoTiaSwitchButton5 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.belvoTiaSwitchButton6 = new BelvoTia.IControl.BelvoTiaSwitchButton();
            this.SuspendLayout();
            // 
            // belvoTiaSwitchButton1
            // 
            this.belvoTiaSwitchButton1.AdaptImage = true;
            this.belvoTiaSwitchButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton1.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton1.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton1.DesignAnimotion = false;
            this.belvoTiaSwitchButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton1.HoverImage = null;
            this.belvoTiaSwitchButton1.IsPureColor = true;
            this.belvoTiaSwitchButton1.Location = new System.Drawing.Point(240, 197);
            this.belvoTiaSwitchButton1.Name = "belvoTiaSwitchButton1";
            this.belvoTiaSwitchButton1.NormalImage = null;
            this.belvoTiaSwitchButton1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.belvoTiaSwitchButton1.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton1.PressedImage = null;
            this.belvoTiaSwitchButton1.Radius = 61;
            this.belvoTiaSwitchButton1.ShowButtonBorder = true;
            this.belvoTiaSwitchButton1.Size = new System.Drawing.Size(157, 61);
            this.belvoTiaSwitchButton1.StrockSpeed = 200;
            this.belvoTiaSwitchButton1.StrockState = BelvoTia.IControl.StrockState.HalfToFull;
            this.belvoTiaSwitchButton1.SwitchViewStrockCloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton1.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton1.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton1.SwitchViewStrockOpenColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton1.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton1.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton1.TabIndex = 19;
            this.belvoTiaSwitchButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton1.TextPadding = 0;
            // 
            // belvoTiaSwitchButton2
            // 
            this.belvoTiaSwitchButton2.AdaptImage = true;
            this.belvoTiaSwitchButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton2.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton2.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton2.DesignAnimotion = false;
            this.belvoTiaSwitchButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton2.HoverImage = null;
            this.belvoTiaSwitchButton2.IsPureColor = true;
            this.belvoTiaSwitchButton2.Location = new System.Drawing.Point(140, 197);
            this.belvoTiaSwitchButton2.Name = "belvoTiaSwitchButton2";
            this.belvoTiaSwitchButton2.NormalImage = null;
            this.belvoTiaSwitchButton2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.belvoTiaSwitchButton2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton2.PressedImage = null;
            this.belvoTiaSwitchButton2.Radius = 62;
            this.belvoTiaSwitchButton2.ShowButtonBorder = true;
            this.belvoTiaSwitchButton2.Size = new System.Drawing.Size(62, 101);
            this.belvoTiaSwitchButton2.StrockSpeed = 200;
            this.belvoTiaSwitchButton2.StrockState = BelvoTia.IControl.StrockState.HalfToFull;
            this.belvoTiaSwitchButton2.SwitchViewStrockCloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton2.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton2.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton2.SwitchViewStrockOpenColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton2.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton2.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton2.TabIndex = 19;
            this.belvoTiaSwitchButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton2.TextPadding = 0;

            // 
            // belvoTiaSwitchButton3
            // 
            this.belvoTiaSwitchButton3.AdaptImage = true;
            this.belvoTiaSwitchButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton3.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton3.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton3.DesignAnimotion = false;
            this.belvoTiaSwitchButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton3.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton3.HoverImage = null;
            this.belvoTiaSwitchButton3.IsPureColor = true;
            this.belvoTiaSwitchButton3.Location = new System.Drawing.Point(240, 264);
            this.belvoTiaSwitchButton3.Name = "belvoTiaSwitchButton3";
            this.belvoTiaSwitchButton3.NormalImage = null;
            this.belvoTiaSwitchButton3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.belvoTiaSwitchButton3.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton3.PressedImage = null;
            this.belvoTiaSwitchButton3.Radius = 61;
            this.belvoTiaSwitchButton3.ShowButtonBorder = true;
            this.belvoTiaSwitchButton3.Size = new System.Drawing.Size(157, 61);
            this.belvoTiaSwitchButton3.StrockSpeed = 200;
            this.belvoTiaSwitchButton3.StrockState = BelvoTia.IControl.StrockState.Open;
            this.belvoTiaSwitchButton3.SwitchViewStrockCloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton3.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton3.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton3.SwitchViewStrockOpenColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton3.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton3.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton3.TabIndex = 19;
            this.belvoTiaSwitchButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton3.TextPadding = 0;
            // 
            // belvoTiaSwitchButton4
            // 
            this.belvoTiaSwitchButton4.AdaptImage = true;
            this.belvoTiaSwitchButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.belvoTiaSwitchButton4.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton4.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton4.DesignAnimotion = false;
            this.belvoTiaSwitchButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton4.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.belvoTiaSwitchButton4.HoverImage = null;
            this.belvoTiaSwitchButton4.IsPureColor = true;
            this.belvoTiaSwitchButton4.Location = new System.Drawing.Point(240, 347);
            this.belvoTiaSwitchButton4.Name = "belvoTiaSwitchButton4";
            this.belvoTiaSwitchButton4.NormalImage = null;
            this.belvoTiaSwitchButton4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.belvoTiaSwitchButton4.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.belvoTiaSwitchButton4.PressedImage = null;
            this.belvoTiaSwitchButton4.Radius = 61;
            this.belvoTiaSwitchButton4.ShowButtonBorder = true;
            this.belvoTiaSwitchButton4.Size = new System.Drawing.Size(157, 61);
            this.belvoTiaSwitchButton4.StrockSpeed = 200;
            this.belvoTiaSwitchButton4.StrockState = BelvoTia.IControl.StrockState.Open;
            this.belvoTiaSwitchButton4.SwitchViewStrockCloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton4.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton4.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton4.SwitchViewStrockOpenColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.belvoTiaSwitchButton4.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton4.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton4.TabIndex = 19;
            this.belvoTiaSwitchButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton4.TextPadding = 0;
            // 
            // belvoTiaSwitchButton5
            // 
            this.belvoTiaSwitchButton5.AdaptImage = true;
            this.belvoTiaSwitchButton5.BaseColor = System.Drawing.Color.Red;
            this.belvoTiaSwitchButton5.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton5.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton5.DesignAnimotion = false;
            this.belvoTiaSwitchButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton5.HoverColor = System.Drawing.Color.Red;
            this.belvoTiaSwitchButton5.HoverImage = null;
            this.belvoTiaSwitchButton5.IsPureColor = true;
            this.belvoTiaSwitchButton5.Location = new System.Drawing.Point(240, 423);
            this.belvoTiaSwitchButton5.Name = "belvoTiaSwitchButton5";
            this.belvoTiaSwitchButton5.NormalImage = null;
            this.belvoTiaSwitchButton5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.belvoTiaSwitchButton5.PressColor = System.Drawing.Color.Red;
            this.belvoTiaSwitchButton5.PressedImage = null;
            this.belvoTiaSwitchButton5.Radius = 61;
            this.belvoTiaSwitchButton5.ShowButtonBorder = true;
            this.belvoTiaSwitchButton5.Size = new System.Drawing.Size(157, 61);
            this.belvoTiaSwitchButton5.StrockSpeed = 200;
            this.belvoTiaSwitchButton5.StrockState = BelvoTia.IControl.StrockState.HalfToFull;
            this.belvoTiaSwitchButton5.SwitchViewStrockCloseColor = System.Drawing.Color.Red;
            this.belvoTiaSwitchButton5.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton5.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton5.SwitchViewStrockOpenColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(172)))), ((int)(((byte)(25)))));
            this.belvoTiaSwitchButton5.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton5.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton5.TabIndex = 19;
            this.belvoTiaSwitchButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton5.TextPadding = 0;
            // 
            // belvoTiaSwitchButton6
            // 
            this.belvoTiaSwitchButton6.AdaptImage = true;
            this.belvoTiaSwitchButton6.BaseColor = System.Drawing.Color.DodgerBlue;
            this.belvoTiaSwitchButton6.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaSwitchButton6.ButtonBorderWidth = 1;
            this.belvoTiaSwitchButton6.DesignAnimotion = false;
            this.belvoTiaSwitchButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaSwitchButton6.HoverColor = System.Drawing.Color.DodgerBlue;
            this.belvoTiaSwitchButton6.HoverImage = null;
            this.belvoTiaSwitchButton6.IsPureColor = true;
            this.belvoTiaSwitchButton6.Location = new System.Drawing.Point(140, 347);
            this.belvoTiaSwitchButton6.Name = "belvoTiaSwitchButton6";
            this.belvoTiaSwitchButton6.NormalImage = null;
            this.belvoTiaSwitchButton6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.belvoTiaSwitchButton6.PressColor = System.Drawing.Color.DodgerBlue;
            this.belvoTiaSwitchButton6.PressedImage = null;
            this.belvoTiaSwitchButton6.Radius = 62;
            this.belvoTiaSwitchButton6.ShowButtonBorder = true;
            this.belvoTiaSwitchButton6.Size = new System.Drawing.Size(62, 101);
            this.belvoTiaSwitchButton6.StrockSpeed = 200;
            this.belvoTiaSwitchButton6.StrockState = BelvoTia.IControl.StrockState.Open;
            this.belvoTiaSwitchButton6.SwitchViewStrockCloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.belvoTiaSwitchButton6.SwitchViewStrockColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton6.SwitchViewStrockHoverColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton6.SwitchViewStrockOpenColor = System.Drawing.Color.DodgerBlue;
            this.belvoTiaSwitchButton6.SwitchViewStrockPressColor = System.Drawing.Color.White;
            this.belvoTiaSwitchButton6.SwitchViewStrockWidth = 2;
            this.belvoTiaSwitchButton6.TabIndex = 19;
            this.belvoTiaSwitchButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaSwitchButton6.TextPadding = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColors = new System.Drawing.Color[] {System.Drawing.Color.DodgerBlue};
            this.ClientSize = new System.Drawing.Size(759, 670);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("Form1.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("Form1.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("Form1.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(30, 27);
            this.Controls.Add(this.belvoTiaSwitchButton6);
            this.Controls.Add(this.belvoTiaSwitchButton2);
            this.Controls.Add(this.belvoTiaSwitchButton4);
            this.Controls.Add(this.belvoTiaSwitchButton3);
            this.Controls.Add(this.belvoTiaSwitchButton5);
            this.Controls.Add(this.belvoTiaSwitchButton1);
            this.IsLayeredWindowForm = true;
            this.IsShowLogin = true;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("Form1.MaxBox.HoverImage")));
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("Form1.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("Form1.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(30, 27);
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("Form1.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("Form1.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("Form1.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(30, 27);
            this.Name = "Form1";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("Form1.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("Form1.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("Form1.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(30, 27);
            this.Text = "Form1";
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton1, 0);
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton5, 0);
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton3, 0);
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton4, 0);
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton2, 0);
            this.Controls.SetChildIndex(this.belvoTiaSwitchButton6, 0);
            this.ResumeLayout(false);
        }

    }
}
