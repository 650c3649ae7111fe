/*
 * Builds a custom dialog that stands in for the standard message box: the constructor lays out the
 * icon, message and one to three buttons for the chosen MessageBoxButtons and MessageBoxIcon, then
 * puts the caller's captions on them. The chosen button set is kept in Buttons, and the three
 * click handlers read it to decide which DialogResult each physical button passes to CloseForm.
 * BtnOk is always the leftmost visible button, BtnMid the middle one and BtnCancel the rightmost.
 * Mouse-down on the title strip or the bottom panel goes to one shared handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using BelvoTia.IBase;
using AldaDex.Properties;

namespace AldaDex.FrmPart
{
    public partial class FrmMessageBox : FrmBase
    {
        /// <summary>
        /// Set once by the constructor and read by every click handler, so changing it after
        /// construction changes what each button returns.
        /// </summary>
        public MessageBoxButtons Buttons;
        public FrmMessageBox(string caption, string msg, MessageBoxButtons buttons, MessageBoxIcon icon, string okTxt, string midText, string cancelTxt)
        {
            InitializeComponent();

            this.Buttons = buttons;

            // The form's own caption is blanked; the caption is drawn by the title label instead.
            Text = "";
            dSkinLabel1.Text = caption;
            LblMsg.Text = msg;
            BtnOk.Size = BtnMid.Size = BtnCancel.Size = new Size(80, 30);
            // Centres the icon and message as one group: the icon's left edge is half the combined
            // width of icon and label left of the form's centre, and its top puts its 60-pixel
            // height on the vertical centre. LblMsg.Width is read after its text is set, and the
            // designer bounds the label to at most 348 wide and exactly 70 tall.
            belvoTiaPictureBox1.Location = new Point((this.Width / 2) - ((LblMsg.Width + belvoTiaPictureBox1.Width) / 2), (this.Height / 2) - (belvoTiaPictureBox1.Height / 2));
            // The label starts right at the icon's right edge and is centred vertically on the
            // form.
            LblMsg.Location = new Point(belvoTiaPictureBox1.Width + belvoTiaPictureBox1.Left, this.Height / 2 - LblMsg.Height / 2);
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    BtnCancel.Visible = false;
                    BtnMid.Visible = false;
                    // With the designer's 420x46 panel, this gives (210 - 40, 23 - 15) = (170, 8).
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - BtnOk.Width / 2, PnlBottom.Height / 2 - BtnOk.Height / 2);
                    break;
                case MessageBoxButtons.OKCancel:
                    BtnMid.Visible = false;
                    // 8 / 2 binds first, so the offset is 80 + 4 = 84: with a 420-wide panel BtnOk
                    // sits at x 126 and BtnCancel at 126 + 88 = 214, an 8-pixel gap and a pair
                    // spanning 126 to 294, centred on 210.
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2), PnlBottom.Height / 2 - 15);
                    BtnCancel.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2) + 80 + 8, PnlBottom.Height / 2 - 15);
                    break;
                case MessageBoxButtons.RetryCancel:
                    BtnMid.Visible = false;
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2), PnlBottom.Height / 2 - 15);
                    BtnCancel.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2) + 80 + 8, PnlBottom.Height / 2 - 15);
                    break;
                case MessageBoxButtons.YesNo:
                    BtnMid.Visible = false;
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2), PnlBottom.Height / 2 - 15);
                    BtnCancel.Location = new Point(PnlBottom.Width / 2 - (80 + 8 / 2) + 80 + 8, PnlBottom.Height / 2 - 15);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    // Three 80-wide buttons with two 8-pixel gaps span 256, so the row starts 128
                    // left of centre: with a 420-wide panel the x positions are 82, 170 and 258,
                    // all at y 23 - 15 = 8.
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2, PnlBottom.Height / 2 - 15);
                    BtnMid.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2 + 80 + (8), PnlBottom.Height / 2 - 15);
                    BtnCancel.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2 + 80 + 8 + 80 + 8, PnlBottom.Height / 2 - 15);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    BtnOk.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2, PnlBottom.Height / 2 - 15);
                    BtnMid.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2 + 80 + (8), PnlBottom.Height / 2 - 15);
                    BtnCancel.Location = new Point(PnlBottom.Width / 2 - (80 * 3 + (8 * 2)) / 2 + 80 + 8 + 80 + 8, PnlBottom.Height / 2 - 15);
                    break;
            }
            // Question and Exclamation share one image; None and any other value hide the icon and
            // centre the message text instead.
            switch (icon)
            {
                case MessageBoxIcon.Asterisk:
                    belvoTiaPictureBox1.Visible = true;
                    belvoTiaPictureBox1.BackgroundImage = Resources.tck_icon_ok;
                    break;
                case MessageBoxIcon.Hand:
                    belvoTiaPictureBox1.Visible = true;
                    belvoTiaPictureBox1.BackgroundImage = Resources.tck_icon_cuowu;
                    break;
                case MessageBoxIcon.Question:
                    belvoTiaPictureBox1.Visible = true;
                    belvoTiaPictureBox1.BackgroundImage = Resources.tck_icon_jinggao;
                    break;
                case MessageBoxIcon.Exclamation:
                    belvoTiaPictureBox1.Visible = true;
                    belvoTiaPictureBox1.BackgroundImage = Resources.tck_icon_jinggao;
                    break;
                case MessageBoxIcon.None:
                    belvoTiaPictureBox1.Visible = false;
                    LblMsg.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                default:
                    belvoTiaPictureBox1.Visible = false;
                    LblMsg.TextAlign = ContentAlignment.MiddleCenter;
                    break;
            }
            // The captions come from the caller and replace the designer's placeholder texts,
            // whichever button set was chosen.
            BtnOk.Text = okTxt;
            BtnMid.Text = midText;
            BtnCancel.Text = cancelTxt;
        }

        /// <summary>
        /// Handles the leftmost button, mapping it to the first choice of each set: OK, Retry, Yes
        /// or Abort.
        /// </summary>
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            switch (Buttons)
            {
                case MessageBoxButtons.OK:
                    CloseForm(System.Windows.Forms.DialogResult.OK);
                    break;
                case MessageBoxButtons.OKCancel:
                    CloseForm(System.Windows.Forms.DialogResult.OK);
                    break;
                case MessageBoxButtons.RetryCancel:
                    CloseForm(System.Windows.Forms.DialogResult.Retry);
                    break;
                case MessageBoxButtons.YesNo:
                    CloseForm(System.Windows.Forms.DialogResult.Yes);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    CloseForm(System.Windows.Forms.DialogResult.Yes);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    CloseForm(System.Windows.Forms.DialogResult.Abort);
                    break;
            }
        }

        /// <summary>
        /// Handles the middle button, which is visible only for YesNoCancel and AbortRetryIgnore;
        /// for the other sets it is hidden and its cases do nothing.
        /// </summary>
        private void dSkinButton2_Click(object sender, EventArgs e)
        {
            switch (Buttons)
            {
                case MessageBoxButtons.OK:
                    break;
                case MessageBoxButtons.OKCancel:
                    break;
                case MessageBoxButtons.RetryCancel:
                    break;
                case MessageBoxButtons.YesNo:
                    break;
                case MessageBoxButtons.YesNoCancel:
                    CloseForm(System.Windows.Forms.DialogResult.No);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    CloseForm(System.Windows.Forms.DialogResult.Retry);
                    break;
            }
        }

        /// <summary>
        /// Handles the rightmost button: Cancel for the Cancel sets, No for YesNo and Ignore for
        /// AbortRetryIgnore; with OK alone it is hidden.
        /// </summary>
        private void dSkinButton3_Click(object sender, EventArgs e)
        {
            switch (Buttons)
            {
                case MessageBoxButtons.OK:
                    break;
                case MessageBoxButtons.OKCancel:
                    CloseForm(System.Windows.Forms.DialogResult.Cancel);
                    break;
                case MessageBoxButtons.RetryCancel:
                    CloseForm(System.Windows.Forms.DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    CloseForm(System.Windows.Forms.DialogResult.No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    CloseForm(System.Windows.Forms.DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    CloseForm(System.Windows.Forms.DialogResult.Ignore);
                    break;
            }
        }

        /// <summary>
        /// Wired to both the title label and the bottom panel, so a press on either passes the
        /// form's window handle to NativeMethods.MouseToMoveControl.
        /// </summary>
        private void belvoTiaPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            NativeMethods.MouseToMoveControl(this.Handle);
        }
    }
}
