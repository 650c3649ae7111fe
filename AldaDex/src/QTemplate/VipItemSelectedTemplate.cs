/*
 * A selectable list entry that shows a Product's name, remark and price in its labels. Assigning
 * VipItemModel copies those three values through the Title, Info and Price setters, and each
 * setter stores its value and updates its label. IsChecked keeps the selection in the tick
 * picture's visibility and recolours the item to match.
 */
using DSkin.DirectUI;
using ServiceComponents.Model;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    public partial class VipItemSelectedTemplate : DuiBaseControl
    {
        public VipItemSelectedTemplate()
        {
            InitializeComponent();
        }

        private Product _vipItemModel = null;
        public Product VipItemModel
        {
            get { return _vipItemModel; }
            set { _vipItemModel = value;
            // Assigning null stores null but leaves the previous texts on the labels.
            if (_vipItemModel != null)
            {
                Title =  _vipItemModel.ProductName;
                Info = _vipItemModel.Remark;
                Price = _vipItemModel.ProductPrice;
            }
            }
        }

        private double _price = 0;
        public double Price
        {
            get { return _price; }
            set { _price = value;
            // Uses default double formatting with no fixed decimals, so 8 shows as "8".
            this.LblPrice.Text = _price.ToString();
            }
        }
        private string _title = "";
        public string Title
        {
            get { return _title; }
            set { _title = value;
            this.LblTitle.Text = _title;
            }
        }
        private string _info = "";
        public string Info
        {
            get { return _info; }
            set { _info = value;
            this.LblInfo.Text = _info;
            }
        }

        public bool IsChecked
        {
            get
            {
                return this.PicSelected.Visible;
            }
            set
            {
                this.PicSelected.Visible = value;
                // Checked gives a light blue background and a blue border; unchecked gives a
                // transparent background and the grey border 219, 219, 219 set in the designer.
                this.BackColor = this.PicSelected.Visible ? System.Drawing.Color.FromArgb(240, 250, 255) : Color.Transparent;
                this.Borders.AllColor = this.PicSelected.Visible ? System.Drawing.Color.FromArgb(0, 162, 234) : System.Drawing.Color.FromArgb(219, 219, 219);
            }
        }

        private void VitItemSelectedTemplate_MouseClick(object sender, DuiMouseEventArgs e)
        {
           
        }
    }
}
