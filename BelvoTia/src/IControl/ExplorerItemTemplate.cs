/*
 * A menu entry with an icon and a caption. Clicking sets it selected, and hovering shows a
 * translucent white background with left, top and bottom borders, but only while it is unselected.
 * The IsSelected setter applies the same two looks, so once an entry is selected its highlight
 * stays. Nothing in this control sets IsSelected back to false.
 */
namespace BelvoTia.IControl
{
    using DSkin.DirectUI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class ExplorerItemTemplate : DuiBaseControl
    {
        private bool _isSelected = false;
        private DuiPictureBox duiPictureBox1;
        private DuiLabel duiLabel1;
        private IContainer components = null;

        public ExplorerItemTemplate()
        {
            this.InitializeComponent();
            // With a height of 43 and a label height of 20, the label's top becomes 21 - 10 = 11,
            // centring it.
            this.duiLabel1.Top = (base.Height / 2) - (this.duiLabel1.Height / 2);
            // InitializeComponent gives the left border a width of 6. These lines hide the left,
            // top and bottom borders until hover or selection.
            base.Borders.LeftWidth = 0;
            base.Borders.TopWidth = 0;
            base.Borders.BottomWidth = 0;
            base.MouseClick += (sender, e) =>
            {
                this.IsSelected = true;
            };
            base.MouseEnter += (sender, e) =>
            {
                if (!this.IsSelected)
                {
                    // Alpha 50 draws a faint white wash over whatever is behind the entry.
                    this.BackColor = Color.FromArgb(50, 255, 255, 255);
                    base.Borders.LeftWidth = 6;
                    base.Borders.TopWidth = 1;
                    base.Borders.BottomWidth = 1;
                }
            };
            base.MouseLeave += (sender, e) =>
            {
                if (!this.IsSelected)
                {
                    // Alpha 0 makes the background fully transparent again.
                    this.BackColor = Color.FromArgb(0, 255, 255, 255);
                    base.Borders.LeftWidth = 0;
                    base.Borders.TopWidth = 0;
                    base.Borders.BottomWidth = 0;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExplorerItemTemplate));
            this.duiPictureBox1 = new DuiPictureBox();
            this.duiLabel1 = new DuiLabel();
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = (Image)resources.GetObject("duiPictureBox1.BackgroundImage");
            this.duiPictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.duiPictureBox1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new Point(27, 6);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new Size(37, 33);
            this.duiPictureBox1.SizeMode = PictureBoxSizeMode.Normal;
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new Font("微软雅黑", 10f);
            this.duiLabel1.ForeColor = Color.White;
            this.duiLabel1.Location = new Point(65, 14);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new Size(82, 20);
            this.duiLabel1.Text = "Dui设计模式";
            this.duiLabel1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            base.Borders.BottomColor = Color.FromArgb(73, 117, 165);
            base.Borders.LeftColor = Color.FromArgb(159, 232, 110);
            base.Borders.LeftWidth = 6;
            base.Borders.TopColor = Color.FromArgb(73, 117, 165);
            base.Controls.AddRange(new DuiBaseControl[] { this.duiPictureBox1, this.duiLabel1 });
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ForeColor = Color.White;
            this.Size = new Size(182, 43);
            this.Text = "菜单";
        }

        public bool IsSelected
        {
            get => 
                this._isSelected;
            set
            {
                // Hidden borders use width 0, and the highlighted look uses 6 on the left and 1 on
                // the top and bottom, the same values the hover handlers set.
                this._isSelected = value;
                if (!this._isSelected)
                {
                    this.BackColor = Color.FromArgb(0, 255, 255, 255);
                    base.Borders.LeftWidth = 0;
                    base.Borders.TopWidth = 0;
                    base.Borders.BottomWidth = 0;
                }
                else
                {
                    this.BackColor = Color.FromArgb(50, 255, 255, 255);
                    base.Borders.LeftWidth = 6;
                    base.Borders.TopWidth = 1;
                    base.Borders.BottomWidth = 1;
                }
            }
        }

        public string Caption
        {
            get => 
                this.duiLabel1.Text;
            set
            {
                this.duiLabel1.Text = value;
            }
        }
    }
}
