/*
 * Renders the page-selection cell of a file grid row and lets the user change which pages of the
 * row's QFileModel are selected. OnLoad reads the row's Tag model once to show the selected count
 * and wires the click and value-change handlers. A left click opens FrmPageChoice seeded with the
 * current PageCase and writes the confirmed selection back into the same model. The button and
 * label share one cell area and only one is visible: the icon button when every page is selected,
 * the count label otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using AldaDex.QHelper;
using AldaDex.QModel;
using AldaDex.FrmPart;

namespace AldaDex.QTemplate
{
    /// <summary>
    /// PDF页码选择
    /// </summary>
    public class QFilePageChoice : DSkinGridListCellTemplate
    {

        #region 内部控件
        private DuiButton duiButton1;
        private DuiLabel duiLabel1;
        #endregion
        private System.ComponentModel.IContainer components = null;
        public QFilePageChoice()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early once Loaded is true, so the initial texts are not reset and the three
            // handlers below are not attached a second time.
            if (Loaded) return;
            // Starts in the all-selected look: the button shows, and the label stays hidden even
            // though its text is set.
            this.duiButton1.Visible = true;
            this.duiLabel1.Visible = !this.duiButton1.Visible;
            this.duiLabel1.Text = String.Format("已选择全部");
            this.duiButton1.ToolTip = this.duiLabel1.ToolTip = "已选择全部";
            var rowData = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (rowData != null)
            {
                // Whenever the row model is present, PageCase must be non-null, since its Length
                // is read directly.
                this.duiLabel1.Text = String.Format("已选择{0}页", rowData.PageCase.Length);
                this.duiButton1.ToolTip = this.duiLabel1.ToolTip = String.Format("已选择{0}页", rowData.PageCase.Length);
            }
            ValueChanged += QFilePageChoice_ValueChanged;
            this.duiButton1.MouseClick += DuiButton1_MouseClick;
            this.duiLabel1.MouseClick+=DuiButton1_MouseClick;
        }

        /// <summary>
        /// Refreshes only the count text and tooltip; which of button or label is visible stays as
        /// the click handler last set it.
        /// </summary>
        private void QFilePageChoice_ValueChanged(object sender, EventArgs e)
        {
            var rowData = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (rowData != null)
            {
                this.duiLabel1.Text = String.Format("已选择{0}页", rowData.PageCase.Length);
                this.duiButton1.ToolTip = this.duiLabel1.ToolTip = String.Format("已选择{0}页", rowData.PageCase.Length);
            }
        }

        private void DuiButton1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var rowData = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (rowData == null)
            {
                return;
            }
            // An unverified PDF password or a conversion in progress blocks re-paging; each case
            // shows a message and leaves the selection unchanged.
            if (!rowData.IsPasswordOk)
            {
                BelvoTiaMessageBox.Show("提示", "密码错误,请设置密码", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (rowData.ChangedState == ChangedState.Changing)
            {
                BelvoTiaMessageBox.Show("提示", "正在转换", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
       
            
            var frm = new FrmPageChoice(rowData);
            frm.PageCase = rowData.PageCase;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                rowData.PageCase = frm.PageCase;
                this.Cell.DSkinGridListRow.Tag = rowData;
                // Example: with PageCount 10 and three pages chosen, the label shows 3 and the
                // tooltip lists the chosen pages from GetCaseInfo; choosing all 10 brings back the
                // icon button and the all-selected tooltip.
                this.duiButton1.Visible = rowData.PageCase.Length == rowData.PageCount;
                this.duiLabel1.Visible = !this.duiButton1.Visible;
                this.duiLabel1.Text = String.Format("已选择{0}页", rowData.PageCase.Length);
                string toolmsg=String.Format("已选择：【{0}】（共{1}页）", frm.GetCaseInfo(rowData.PageCase), rowData.PageCase.Length);
                this.duiButton1.ToolTip = this.duiLabel1.ToolTip = rowData.PageCase.Length == rowData.PageCount ? "已选择全部" : toolmsg;
            }
            // The dialog is closed and disposed whatever result it returned.
            frm.Close();
            frm.Dispose();
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiButton1 = new DSkin.DirectUI.DuiButton();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiButton1
            // 
            this.duiButton1.AdaptImage = false;
            this.duiButton1.BackgroundImage = global::AldaDex.Properties.Resources.icon_yemaxz;
            this.duiButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiButton1.BaseColor = System.Drawing.Color.Transparent;
            this.duiButton1.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.duiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiButton1.DesignModeCanMove = false;
            this.duiButton1.DesignModeCanResize = false;
            this.duiButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiButton1.HoverColor = System.Drawing.Color.Empty;
            this.duiButton1.IsPureColor = true;
            this.duiButton1.Location = new System.Drawing.Point(10, 5);
            this.duiButton1.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.duiButton1.Name = "duiButton1";
            this.duiButton1.PressColor = System.Drawing.Color.Empty;
            this.duiButton1.Size = new System.Drawing.Size(40, 33);
            this.duiButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiButton1.Visible = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoEllipsis = true;
            this.duiLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(0, 13);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(0, 13, 0, 12);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(80, 18);
            this.duiLabel1.Text = "已选择N页";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel1.Visible = false;
            // 
            // QFilePageChoice
            // 
            this.Controls.Add(this.duiButton1);
            this.Controls.Add(this.duiLabel1);
            this.Size = new System.Drawing.Size(80, 43);
            this.ResumeLayout();

        }

        #endregion


    }
}
