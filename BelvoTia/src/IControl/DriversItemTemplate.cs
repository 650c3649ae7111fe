/*
 * A drive tile that shows an icon, a name, a usage bar and an info line. The constructor builds
 * the child controls through InitializeComponent, then lays them out again from the control's own
 * size. The public properties pass straight through to those children. IsSelected sets the
 * background and border for the selected or unselected look, and the hover handlers only recolor
 * the tile while it is unselected.
 */
namespace BelvoTia.IControl
{
    using DSkin.DirectUI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class DriversItemTemplate : DuiBaseControl
    {
        private bool _isSelected = false;
        private DuiPictureBox PicIco;
        private DuiLabel LblName;
        private DuiProgressBar PbSize;
        private DuiLabel LblInfo;
        private IContainer components = null;

        public DriversItemTemplate()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent has set the size to 250x60, so the icon's top is 60/2
            // - 50/2 = 5, which centres it vertically.
            this.PicIco.Location = new Point(5, base.Height / 2 - this.PicIco.Height / 2);
            // Leaves 20 pixels beside the icon, so the width is 250 - 50 - 20 = 180. The bar and
            // info line below use the same width.
            this.LblName.Width = (base.Width - this.PicIco.Width) - 20;
            // Text starts 5 pixels to the right of the icon: 5 + 50 + 5 = 60.
            this.LblName.Location = new Point((this.PicIco.Left + this.PicIco.Width) + 5, 2);
            this.PbSize.Width = (base.Width - this.PicIco.Width) - 20;
            // Stacks the bar 1 pixel below the name label, and the info line below goes 1 pixel
            // under the bar.
            this.PbSize.Location = new Point((this.PicIco.Left + this.PicIco.Width) + 5, (this.LblName.Top + this.LblName.Height) + 1);
            this.LblInfo.Width = (base.Width - this.PicIco.Width) - 20;
            this.LblInfo.Location = new Point((this.PicIco.Left + this.PicIco.Width) + 5, (this.PbSize.Top + this.PbSize.Height) + 1);
            // Applies the unselected look: a white background and border width 0, so the blue
            // border colors only show once the tile is selected.
            this.IsSelected = false;
            // The selection check keeps the hover tint from overwriting the selected background.
            base.MouseEnter += (sender, e) =>
            {
                if (!this.IsSelected)
                {
                    this.BackColor = Color.FromArgb(229, 243, 251);
                }
            };
            base.MouseLeave += (sender, e) =>
            {
                if (!this.IsSelected)
                {
                    this.BackColor = Color.White;
                }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DriversItemTemplate));
            this.PicIco = new DuiPictureBox();
            this.LblName = new DuiLabel();
            this.PbSize = new DuiProgressBar();
            this.LblInfo = new DuiLabel();
            this.PicIco.AutoSize = false;
            this.PicIco.BackgroundImageLayout = ImageLayout.Center;
            this.PicIco.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.PicIco.Image = (Image)resources.GetObject("PicIco.Image");
            this.PicIco.Images = new Image[] { (Image)resources.GetObject("PicIco.Images") };
            this.PicIco.Location = new Point(7, 6);
            this.PicIco.Name = "PicIco";
            this.PicIco.Size = new Size(50, 50);
            this.PicIco.SizeMode = PictureBoxSizeMode.Zoom;
            this.LblName.AutoSize = true;
            this.LblName.DesignModeCanResize = false;
            this.LblName.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.LblName.Location = new Point(61, 2);
            this.LblName.Name = "LblName";
            this.LblName.Size = new Size(54, 18);
            this.LblName.Text = "本地磁盘";
            this.LblName.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.PbSize.BackColor = Color.FromArgb(230, 230, 230);
            this.PbSize.Borders.AllColor = Color.FromArgb(188, 188, 188);
            this.PbSize.Borders.BottomColor = Color.FromArgb(188, 188, 188);
            this.PbSize.Borders.LeftColor = Color.FromArgb(188, 188, 188);
            this.PbSize.Borders.RightColor = Color.FromArgb(188, 188, 188);
            this.PbSize.Borders.TopColor = Color.FromArgb(188, 188, 188);
            this.PbSize.DesignModeCanResize = false;
            this.PbSize.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.PbSize.ForeColors = new Color[] { Color.FromArgb(38, 160, 218) };
            this.PbSize.ForeColorsAngle = 90f;
            this.PbSize.Location = new Point(61, 20);
            this.PbSize.Name = "PbSize";
            this.PbSize.Size = new Size(72, 16);
            this.PbSize.Text = "50%";
            this.PbSize.Value = 50;
            this.LblInfo.AutoSize = true;
            this.LblInfo.DesignModeCanResize = false;
            this.LblInfo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.LblInfo.ForeColor = Color.Gray;
            this.LblInfo.Location = new Point(75, 39);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new Size(146, 18);
            this.LblInfo.Text = "100 GB 可用，共 200 GB";
            this.LblInfo.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.BackColor = Color.White;
            base.Borders.AllColor = Color.FromArgb(38, 160, 218);
            base.Borders.BottomColor = Color.FromArgb(38, 160, 218);
            base.Borders.LeftColor = Color.FromArgb(38, 160, 218);
            base.Borders.RightColor = Color.FromArgb(38, 160, 218);
            base.Borders.TopColor = Color.FromArgb(38, 160, 218);
            base.Controls.AddRange(new DuiBaseControl[] { this.PicIco, this.LblName, this.PbSize, this.LblInfo });
            this.Size = new Size(250, 60);
        }

        public string DriverInfo
        {
            get => 
                this.LblInfo.Text;
            set
            {
                this.LblInfo.Text = value;
            }
        }

        /// <summary>
        /// The getter casts the picture's Image back to Bitmap.
        /// </summary>
        public Bitmap DriverIco
        {
            get => 
                ((Bitmap) this.PicIco.Image);
            set
            {
                this.PicIco.Image = value;
            }
        }

        public string DriverName
        {
            get => 
                this.LblName.Text;
            set
            {
                this.LblName.Text = value;
            }
        }

        /// <summary>
        /// Sets the bar's Maximum, against which DriverUsedContent is drawn.
        /// </summary>
        public int DriverMaxContent
        {
            get => 
                this.PbSize.Maximum;
            set
            {
                this.PbSize.Maximum = value;
            }
        }

        public int DriverUsedContent
        {
            get => 
                this.PbSize.Value;
            set
            {
                this.PbSize.Value = value;
            }
        }

        public bool IsSelected
        {
            get => 
                this._isSelected;
            set
            {
                // The field is stored before the look is applied, so the hover handlers read the
                // new state.
                this._isSelected = value;
                if (!this._isSelected)
                {
                    this.BackColor = Color.White;
                    base.Borders.AllWidth = 0;
                }
                else
                {
                    this.BackColor = Color.FromArgb(203, 232, 255);
                    base.Borders.AllWidth = 1;
                }
            }
        }
    }
}
