/*
 * Combo box built on DSkinComboBox that restyles its list and, when editable, scrolls and
 * highlights the list toward the first item whose text contains what was typed. The constructor
 * applies the styling. It then hooks the inner text box's TextChanged, but only if CanEdit is true
 * at that moment, and the list's PrePaint. Both handlers share _innerText, the last text they have
 * seen, so typing scrolls the list once and later paint passes do not scroll it again. IsContains
 * runs the same substring search and also moves the scroll value, while SelecteItem picks an item
 * by exact text.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaComboBox : DSkinComboBox
    {
        public BelvoTiaComboBox()
        {
            // InitializeComponent runs first; the lines after it set several of the same list
            // properties again and add the border and scroll bar styling.
            this.InitializeComponent();
            this.InnerListBox.Borders.AllColor = Color.FromArgb(194, 195, 195);
            this.InnerListBox.BackColor = Color.Transparent;
            this.InnerListBox.Location = new Point(0,0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0.0;
            // 设置下 滚动条 背景色
            this.InnerListBox.InnerScrollBar.Fillet = true;
            this.InnerListBox.InnerScrollBar.BackColor = Color.Transparent;

            this.DuiBackgroundRender.BorderColor = Color.Transparent;
            this.DuiBackgroundRender.RenderBorders = true;
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(194, 195, 195);
            this.IsDrawText = false;
            this.IsPureColor = true;
            this.ItemHoverBackColor = Color.FromArgb(51, 153, 255);
            this.NormalImage = null;
            this.PaddingLeft = 2;
            this.PressColor = Color.Empty;
            this.PressedImage = null;
            this.Radius = 0;
            this.SelectedIndex = -1;
            this.ShowArrow = true;
            this.ShowButtonBorder = true;
            this.Size = new Size(108, 28);
            this.TabIndex = 0;

            // CanEdit is read only here, so the filtering handler is attached or not at
            // construction; changing CanEdit later neither adds nor removes it.
            if (this.CanEdit)
            {
                this.InnerTextBox.SelectionBackColor = Color.FromArgb(51, 153, 255);
                this.InnerTextBox.Font = new System.Drawing.Font("微软雅黑", 9F);
                this.InnerTextBox.ForeColor = Color.FromArgb(64, 64, 64);
                this.Text = NormalNameText;
                this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.TextPadding = 3;
                this.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // 有编辑功能时显示筛选功能
                this.InnerTextBox.TextChanged += (s, e) =>
                  {
                      // 修复不同控件内容中一样的bug
                      if(this._innerText == this.InnerTextBox.Text)
                      {
                          return;
                      }
                      // 更新下新的值
                      this._innerText = this.InnerTextBox.Text;

                      // 启用筛选时
                      if (this.IsFilter)
                      {
                          // Placeholder and empty text are skipped, so showing the placeholder or
                          // clearing the box runs no search.
                          if (!InnerTextBox.Text.Equals(NormalNameText) && !InnerTextBox.Text.Equals(""))
                          {
                              var index = IsContains(this.InnerTextBox.Text);
                              if (index == -1)
                              {
                                  // No item contains the text, so it is wiped. That raises
                                  // TextChanged again with an empty string, which is recorded in
                                  // _innerText and then stops at the empty-text check above.
                                  InnerTextBox.Text = "";
                              }
                              else
                              {
                                  // The first item containing the text sets the scroll
                                  // position, as IsContains does.
                                  for (var k = 0; k < Items.Count; k++)
                                  {
                                      // 如果内容 包含的话 设置滚动条的值
                                      if (this.Items[k].Text.Contains(this.Text))
                                      {
                                          // The position is the index as a fraction of the item
                                          // count, e.g. index 3 of 12 items gives 3 / 12 = 0.25,
                                          // and the first item gives 0.
                                          this.InnerListBox.Value = k * 1.0 / this.Items.Count;
                                          break;
                                      }
                                  }
                              }
                          }
                      }
                  };
            }
            else
            {
                this.Text = "";
            }

            // Before each list paint, the first item containing the current text gets a
            // translucent highlight. The list is scrolled to that item only when the text box
            // holds text the TextChanged handler has not yet recorded.
            this.InnerListBox.InnerDuiControl.PrePaint += (s, e) =>
            {
                // With no text or the placeholder text there is nothing to highlight.
                if (this.Text.Equals("") || this.Text.Equals(NormalNameText))
                {
                    return;
                }

                for (var k = 0; k < Items.Count; k++)
                {
                    // 如果内容 包含的话 设置滚动条的值
                    if (this.Items[k].Text.Contains(this.Text))
                    {
                        // 当前没有 编辑对话框时 才需要设置滚动条 否则会导致 第一次显示 执行2遍的问题
                        if (this._innerText != this.InnerTextBox.Text)
                        {
                            this.InnerListBox.Value = k * 1.0 / this.Items.Count;
                        }
                        // Recording the text here means later paints of the same text leave the
                        // scroll position alone.
                        this._innerText = this.InnerTextBox.Text;

                        // Uses alpha 100 over the hover colour; the rectangle starts at the item's
                        // position and spans the full control width at the item's height.
                        using (var sb = new SolidBrush(Color.FromArgb(100, this.ItemHoverBackColor)))
                        {
                            var point = this.Items[k].LocationToControl;
                            e.Graphics.FillRectangle(sb, new Rectangle(point.X, point.Y, this.Width, this.Items[k].Height));
                        }
                        // Only the first match is highlighted.
                        break;
                    }
                }

            };
        }

        /// <summary>
        /// When disabled, a translucent silver fill over the rounded client area is drawn before
        /// the base paint, using the background renderer's radius and the control's RoundStyle.
        /// </summary>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            if (!this.Enabled)
            {
                using (var sb = new SolidBrush(Color.FromArgb(100,Color.Silver)))
                using (var path = DSkin.Common.GraphicsPathHelper.CreatePath(this.ClientRectangle, this.DuiBackgroundRender.Radius, this.RoundStyle, true))
                {
                    e.Graphics.FillPath(sb, path);
                }
            }
            base.OnLayeredPaint(e);
        }

        /// <summary>
        /// Defaults to true and is read on every text change, so it can be switched at any time.
        /// </summary>
        public bool IsFilter { get; set; } = true;

        /// <summary>
        /// 当前内容
        /// </summary>
        private string _innerText = "";

        /// <summary>
        /// 默认说明文字
        /// </summary>
        private string _normalText = "请选择";
        /// <summary>
        /// Placeholder put into the editable box at construction; TextChanged and PrePaint both
        /// treat it like empty text.
        /// </summary>
        private string NormalNameText
        {
            get{
                return _normalText;
            }
            set
            {
                this._normalText = value;
            }
        }

        /// <summary>
        /// 选定当前文本
        /// </summary>
        /// <param name="text"></param>
        public void SelecteItem(string text)
        {
            // Exact, case-sensitive match where the first equal item wins; SelectedIndex is left
            // unchanged when nothing matches.
            for (var k = 0; k < Items.Count; k++)
            {
                if (this.Items[k].Text == text)
                {
                    this.SelectedIndex = k;
                    return;
                }
            }
        }


        /// <summary>
        /// 判断是否包含  如果两个相同的都会选择最上面的哪个滚动条
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int IsContains(string value)
        {
            // Case-sensitive substring test; an empty value is contained in every text, so it
            // returns 0 whenever the list has items.
            for (var k = 0; k < Items.Count; k++)
            {
                if(this.Items[k].Text.Contains(value))
                {
                    // Moving the scroll value is a side effect of the search, so callers that only
                    // test for a match still scroll the list.
                    this.InnerListBox.Value = k * 1.0 / this.Items.Count;
                    return k;
                }
            }
            // No item contains the value, and the scroll position is not touched.
            return -1;
        }


        #region 组件代码
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the list settings, and layout stays suspended until the
        /// end; ResumeLayout(false) does not force a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // 内置下拉菜单
            // 
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            // 
            // ToolStripDropDown
            // 
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.TopLeft;
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
