/*
 * A grid cell editor that places a text box inside a cell and mirrors the cell's Value and the box
 * text in both directions. Typing writes to the cell and raises the host grid's cell-value-changed
 * event with row and cell indexes. A focus change compares the text with the text saved when focus
 * was gained, and raises cell-end-edit if they differ. Both events are raised only when
 * HostControl is a BelvoTiaGridList.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using BelvoTia.IControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.ITemplate
{
    /// <summary>
    /// Grid cell template that hosts a DuiTextBox, keeps the cell Value and the box text in sync
    /// both ways, and reports changes to the host BelvoTiaGridList.
    /// </summary>
    public class GridCellTextBoxTemplate : DSkinGridListCellTemplate
    {
        /// <summary>
        /// The baseline text, saved on load and whenever the box gains focus; the focus handler
        /// compares against it.
        /// </summary>
        private String oldText;
        private DuiTextBox DTxtBox;

        public BelvoTiaGridList HostGridList
        {
            get
            {
                return this.HostControl as BelvoTiaGridList;
            }
        }

        #region //自身属性访问启动宏 我的文本框DSkin.DirectUI.DuiTextBox DTxtBox 类名与文件名一致
        private System.ComponentModel.IContainer components = null;

        public GridCellTextBoxTemplate()
        {
            InitializeComponent();
            // Colour and font changes on the template are copied onto the box so it keeps the
            // cell's look.
            this.ForeColorChanged += ((sender, e) =>
            {
                try
                {
                    this.DTxtBox.ForeColor = this.ForeColor;
                }
                catch
                {
                }

            });
            this.FontChanged += ((sender, e) =>
            {
                try
                {
                    this.DTxtBox.Font = this.Font;
                }
                catch
                {
                }
            });

            //值改变，将文本框的值改变
            ValueChanged += ((sender, e) =>
            {
                try
                {
                    // The inequality check stops the two handlers from echoing each other: setting
                    // the text fires TextChanged, which then finds both values equal and stops. A
                    // null Value throws here and is swallowed, leaving the text as it was.
                    if (this.DSkinGridListCell.Value.ToString() != this.DTxtBox.Text)
                    {
                        this.DTxtBox.Text = this.DSkinGridListCell.Value.ToString();
                    }
                }
                catch
                {
                }
            });
            //文本框更改，值跟着变化
            this.DTxtBox.TextChanged += ((sender, e) =>
            {
                try
                {
                    if (this.DSkinGridListCell.Value.ToString() != this.DTxtBox.Text)
                    {
                        this.DSkinGridListCell.Value = this.DTxtBox.Text;

                        #region //引发编辑控件单元格值改变事件
                        BelvoTiaGridList dSkinGridList = this.HostGridList;
                        if (dSkinGridList != null)
                        {
                            // The row index comes from the grid's selected row, and the cell index
                            // from this cell's position within that row.
                            int rowIndex = dSkinGridList.Rows.IndexOf(this.DSkinGridList.SelectedItem);//当前编辑行
                            int cellIndex = dSkinGridList.SelectedItem.Cells.IndexOf(this.DSkinGridListCell);
                            dSkinGridList.OnCellValueChanged(new CellEvenArgs() { rowIndex = rowIndex, cellIndex = cellIndex });
                        }
                        #endregion
                    }
                }
                catch
                {
                }
            });
        }

        public DuiTextBox CellTextBox
        {
            get
            {
                return this.DTxtBox;
            }
        }
        #endregion

        #region //模板加载载入重写
        protected override void OnLoad(EventArgs e)
        {
            // The box is inset by 10 pixels of width and 8 of height, then centred: a 182x37
            // template gives a 172x29 box at left 5, top 4.
            this.DTxtBox.Height = this.Height - 8;
            this.DTxtBox.Width = this.Width - 10;
            this.DTxtBox.Left = (this.Width - this.DTxtBox.Width) / 2;
            this.DTxtBox.Top = (this.Height - this.DTxtBox.Height) / 2;
            this.DTxtBox.Text = this.Value.ToString(); ;

            // Saving the loaded text means that a focus change made before any typing raises no
            // end-edit event.
            oldText = this.DTxtBox.Text;
            this.DTxtBox.Font = this.Font;
            this.DTxtBox.ForeColor = this.ForeColor;
            base.OnLoad(e);
        }

        #endregion

        #region //文本框焦点获取释放时，引发单元格值改变事件
        /// <summary>
        /// Gaining focus resets the baseline; losing focus clears the selection and disables the
        /// box again, returning it to its initial disabled state.
        /// </summary>
        private void duiTextBox1_FocusedChanged(object sender, EventArgs e)
        {
            if (this.DTxtBox.Focused)
            {
                oldText = this.DTxtBox.Text;
                this.BackColor = Color.Transparent;
            }
            else
            {
                this.DTxtBox.SelectionStart = 0;
                this.DTxtBox.SelectionLength = 0;
                this.DTxtBox.Enabled = false;
                this.BackColor = Color.Transparent;
            }
            // When focus has just been gained, the baseline was reset a moment ago, so only a
            // focus loss after an edit can pass this test.
            if (oldText != this.DTxtBox.Text && this.DSkinGridList.SelectedItem != null)
            {
                BelvoTiaGridList dSkinGridList = this.HostGridList;
                if (dSkinGridList != null)
                {
                    // These indexes come from the grid's RowIndex and CellIndex properties, not
                    // from the selected row as in the value-changed path.
                    int rowIndex = dSkinGridList.RowIndex;//当前编辑行
                    int cellIndex = dSkinGridList.CellIndex;//编辑列
                    dSkinGridList.OnCellEndEdit(new CellEvenArgs() { rowIndex = rowIndex, cellIndex = cellIndex });
                }
            }
        }

        #endregion

        #region //释放资源重写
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
            this.DTxtBox = new DSkin.DirectUI.DuiTextBox();
            this.SuspendLayout();
            // 
            // DTxtBox
            // 
            this.DTxtBox.AutoSize = false;
            this.DTxtBox.BackColor = System.Drawing.Color.Transparent;
            //DuiBackgroundRender 对象
            this.DTxtBox.BackgroundRender.Radius = 1;
            //DuiBorders 对象
            this.DTxtBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.DTxtBox.Borders.AllWidth = 0;
            this.DTxtBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.DTxtBox.Borders.BottomWidth = 0;
            this.DTxtBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.DTxtBox.Borders.LeftWidth = 0;
            this.DTxtBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.DTxtBox.Borders.RightWidth = 0;
            this.DTxtBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.DTxtBox.Borders.TopWidth = 0;
            this.DTxtBox.Controls.Add(this.DTxtBox.InnerScrollBar);
            this.DTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DTxtBox.DesignModeCanMove = false;
            this.DTxtBox.DesignModeCanResize = false;
            this.DTxtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTxtBox.Enabled = false;
            this.DTxtBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DTxtBox.Location = new System.Drawing.Point(1, 1);
            this.DTxtBox.Margin = new System.Windows.Forms.Padding(1);
            this.DTxtBox.MaxLength = 255;
            this.DTxtBox.Name = "DTxtBox";
            //文本选中背景
            this.DTxtBox.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.DTxtBox.Size = new System.Drawing.Size(180, 35);
            this.DTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.DTxtBox.FocusedChanged += new System.EventHandler(this.duiTextBox1_FocusedChanged);
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.DTxtBox);

            this.Size = new System.Drawing.Size(182, 37);
            this.ResumeLayout();
        }
        #endregion

    }


}
