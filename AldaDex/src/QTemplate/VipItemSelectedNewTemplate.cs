/*
 * Shows one VIP product's privileges as a column of six stacked labels, or, when given a null
 * product, the header column that names each row. Setting VipItemModel picks the icon by product
 * ID, parses the product's Remark into the public string fields through GetRemark, then copies
 * those fields into the labels. IsChecked toggles the selection mark and a blue outer border, and
 * IsLast adds a grey right edge to every row. Price and Title both overwrite the title label, so
 * whichever is set last wins.
 */
using DSkin.DirectUI;
using ServiceComponents.Model;
using System;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
	public partial class VipItemSelectedNewTemplate : DuiBaseControl
	{
		private Product _vipItemModel = null;

		private bool _isLast = false;

		private double _price = 0.0;

		private string _title = "";

		private string _info = "";

		public string describe = "";

		public string opentime = "";

		public string authorize = "";

		public string wordlimit = "";

		public string convertlimit = "";

		public string Support = "";

		public string recommend = "";

		private DuiLabel LblTitle;

		private DuiLabel LblTime;

		private DuiLabel LblPcCount;

		private DuiLabel LblDocumentCount;

		private DuiLabel LblCount;

		private DuiLabel LblRgCount;

		private DuiPictureBox PicSelected;

		private DuiPictureBox PicTuiJian;

		private DuiPictureBox duiPictureBox2;

		public bool IsLast
		{
			get
			{
				return this._isLast;
			}
			set
			{
				this._isLast = value;
				// The chained assignment gives all six rows one right-border colour; the designer
				// only gives rows left and bottom borders, so the right edge is visible only on a
				// column marked last.
				this.LblTitle.Borders.RightColor = (this.LblTime.Borders.RightColor = (this.LblPcCount.Borders.RightColor = (this.LblDocumentCount.Borders.RightColor = (this.LblCount.Borders.RightColor = (this.LblRgCount.Borders.RightColor = (this._isLast ? System.Drawing.Color.FromArgb(225, 225, 225) : System.Drawing.Color.Transparent))))));
			}
		}

		public Product VipItemModel
		{
			get
			{
				return _vipItemModel;
			}
			set
			{
				_vipItemModel = value;
				if (_vipItemModel != null)
				{
					// IDs outside 1 to 4 leave the icon unchanged, which at first is vip_icon_01
					// from the designer.
					switch (_vipItemModel.ID)
					{
					case 1:
						duiPictureBox2.BackgroundImage = AldaDex.Properties.Resources.vip_icon_01;
						break;
					case 2:
						duiPictureBox2.BackgroundImage = AldaDex.Properties.Resources.vip_icon_02;
						break;
					case 3:
						duiPictureBox2.BackgroundImage = AldaDex.Properties.Resources.vip_icon_03;
						break;
					case 4:
						duiPictureBox2.BackgroundImage = AldaDex.Properties.Resources.vip_icon_04;
						break;
					}
					// This must run before the labels are filled, because it sets the fields read
					// below; keys missing from Remark keep their earlier values, which are empty
					// on a new control.
					GetRemark(_vipItemModel.Remark);
					LblTime.Text = opentime;
					LblTitle.Text = $"{_vipItemModel.ProductPrice}元VIP";
					LblDocumentCount.Text = wordlimit;
					LblPcCount.Text = authorize;
					LblRgCount.Text = Support;
					LblCount.Text = convertlimit;
					// The comparison ignores case, so "True" or "TRUE" shows the recommend badge
					// and any other value hides it.
					PicTuiJian.Visible = recommend.ToLower().Equals("true");
				}
				else
				{
					// A null product turns this into the row-header column, with the icons hidden
					// and the title centred without the 55-pixel icon padding.
					duiPictureBox2.Visible = false;
					PicSelected.Visible = false;
					PicTuiJian.Visible = false;
					LblTitle.Text = "特权对比";
					LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					LblTitle.TextInnerPadding = new System.Windows.Forms.Padding(0);
					LblTime.Text = "时间";
					LblPcCount.Text = "电脑台数";
					LblDocumentCount.Text = "文档限制";
					LblCount.Text = "次数限制";
					LblRgCount.Text = "人工支持";
				}
			}
		}

		public double Price
		{
			get
			{
				return _price;
			}
			set
			{
				_price = value;
				// Replaces any title text set by VipItemModel or Title.
				LblTitle.Text = _price.ToString();
			}
		}

		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
				LblTitle.Text = _title;
			}
		}

		public string Info
		{
			get
			{
				return _info;
			}
			set
			{
				// The value is only stored; nothing here displays it.
				_info = value;
			}
		}

		public bool IsChecked
		{
			get
			{
				return PicSelected.Visible;
			}
			set
			{
				PicSelected.Visible = value;
				// The outer border follows the check state: blue when selected, transparent
				// otherwise.
				base.Borders.AllColor = (PicSelected.Visible ? System.Drawing.Color.FromArgb(0, 162, 234) : System.Drawing.Color.Transparent);
			}
		}

		public VipItemSelectedNewTemplate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Splits on commas after stripping braces, so a value containing a comma is cut short. For
		/// example, {"opentime":"7天","recommend":"true"} sets opentime to 7天 and recommend to true.
		/// </summary>
		public void GetRemark(string remark)
		{
			string[] pairs = remark.Replace("{", "").Replace("}", "").Split(',');
			for (int i = 0; i < pairs.Length; i++)
			{
				string[] keyValue = pairs[i].Split(':');
				if (keyValue.Length >= 2)
				{
					// Splitting again at the first colon only keeps any later colons inside the
					// value.
					keyValue[0] = pairs[i].Substring(0, pairs[i].IndexOf(':'));
					keyValue[1] = pairs[i].Substring(pairs[i].IndexOf(':') + 1);
					// Keys match without quotes or case; unknown keys are skipped, a repeated key
					// overwrites the earlier one, and spaces are not trimmed.
					if (keyValue[0].Replace("\"", "").ToLower() == "describe")
					{
						describe = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "opentime")
					{
						opentime = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "authorize")
					{
						authorize = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "wordlimit")
					{
						wordlimit = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "convertlimit")
					{
						convertlimit = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "support")
					{
						Support = keyValue[1].Replace("\"", "");
					}
					if (keyValue[0].Replace("\"", "").ToLower() == "recommend")
					{
						recommend = keyValue[1].Replace("\"", "");
					}
				}
			}
		}
	}

}
