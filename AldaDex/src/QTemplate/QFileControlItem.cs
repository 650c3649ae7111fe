/*
 * Renders one grid cell as a single icon button whose role is picked by the cell's value: page
 * selection, opening the source folder, opening the output folder, sharing, or deleting the row.
 * On load, that value sets the icon and tooltip and a click handler is attached. Each left click
 * reads the QFileModel stored in the row's Tag and dispatches on the same value, refusing every
 * action while the file's ChangedState is Changing. Deleting removes the row from the host
 * DSkinGridList, renumbers the first column over visible rows, and switches the enclosing tab
 * control to its first page when no visible row remains.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.FrmPart;
using AldaDex.Properties;
using AldaDex.QHelper;
using AldaDex.QModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    public class QFileControlItem : DSkin.Controls.DSkinGridListCellTemplate
    {
        /// <summary>
        /// The only child control; it is docked to fill the cell, so its icon, tooltip and click
        /// handler carry the cell's whole behaviour.
        /// </summary>
        private DuiButton duiButton1;

        //设计器需要的Dispose方法
        private System.ComponentModel.IContainer components = null;

        //设计器需要的构造方法
        public QFileControlItem()
        {
            InitializeComponent();
        }

        //设计器需要的Load方法
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Setup below runs only when Loaded is false; when it is true nothing is attached and
            // the button keeps the open-file icon set in InitializeComponent.
            if (this.Loaded)
            {
                //进入设计模式
            }
            else
            {
                // A value outside the five cases keeps the default icon and tooltip, and its
                // clicks later fall through the second switch with no action.
                switch (Cell.Value.ToString())
                {
                    case "页码":
                        this.duiButton1.BackgroundImage = Resources.icon_yemaxz;
                        this.duiButton1.ToolTip = "已选择全部";
                        break;
                    case "打开":
                        this.duiButton1.BackgroundImage = Resources.icon_openfile;
                        this.duiButton1.ToolTip = "打开源文件";
                        break;
                    case "输出":
                        this.duiButton1.BackgroundImage = Resources.icon_exportfile;
                        this.duiButton1.ToolTip = "打开输出文件";
                        break;
                    case "分享":
                        this.duiButton1.BackgroundImage = Resources.icon_sharefile;
                        this.duiButton1.ToolTip = "分享";
                        break;
                    case "删除":
                        this.duiButton1.BackgroundImage = Resources.icon_cleanfile;
                        this.duiButton1.ToolTip = "删除";
                        break;
                }

                //注册事件
                this.duiButton1.MouseClick += (s, ex) =>
                {
                    if (ex.Button != MouseButtons.Left)
                    {
                        return;
                    }

                    // The row's Tag must hold a QFileModel; for a row without one, every button
                    // does nothing.
                    var item = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                    if (item == null)
                    {
                        return;
                    }
                    // This check covers every action, share and delete included, so a file being
                    // converted can only show the notice.
                    if (item.ChangedState == ChangedState.Changing)
                    {
                        BelvoTiaMessageBox.Show("提示", "正在转换", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }
                    //列表
                    DSkinGridList dsGrid = this.HostControl as DSkinGridList;
                    //列表按钮类型
                    switch (Cell.Value.ToString())
                    {
                        //跳转FrmPageChoice窗体在进行页码选择
                        case "页码":
                            if (item.ChangedState == ChangedState.Changing)
                            {
                                BelvoTiaMessageBox.Show("提示", "正在转换", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                return;
                            }

                            // The dialog is seeded with the current selection, and item.PageCase
                            // is replaced only on OK, so cancelling keeps the old pages.
                            FrmPageChoice frmPage = new FrmPageChoice(item);
                            frmPage.PageCase = item.PageCase;
                            if (frmPage.ShowDialog() == DialogResult.OK)
                            {
                                item.PageCase = frmPage.PageCase;
                                Cell.DSkinGridListRow.Tag = item;
                                var selectedTip = $"已选择：【{frmPage.GetCaseInfo(item.PageCase)}】（共{item.PageCase.Length}页）";
                                // Example: with PageCount 10 and three pages chosen,
                                // PageCase.Length is 3, so the tooltip lists the selection with
                                // the count 3; choosing all 10 restores the all-selected text.
                                this.duiButton1.ToolTip = item.PageCase.Length == item.PageCount ? "已选择全部" : selectedTip;
                            }
                            // The dialog is closed and disposed whatever result it returned.
                            frmPage.Close();
                            frmPage.Dispose();
                            break;
                        //查看文件文件目录
                        case "打开":
                            // GetDirectoryName strips the file name; when that folder no longer
                            // exists an error box is shown and nothing is launched.
                            string fileDir = Path.GetDirectoryName(item.Filename);
                            if (Directory.Exists(fileDir))
                            {
                                // The /select switch makes Explorer open the containing folder
                                // with the file highlighted; other systems open the folder.
                                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                                    Process.Start("explorer.exe", "/select," + item.Filename);
                                else
                                    IoHelper.OpenShell(fileDir);
                            }
                            else
                            {
                                //文件不存在，提示错误信息
                                BelvoTiaMessageBox.Show("打开文件目录失败", "源文件目录不存在或者已被删除！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        //查看输出文件目录
                        case "输出":
                            {
                                // Collapses doubled backslashes into single ones before the path
                                // is checked and passed to Explorer; the leading pair of a network
                                // path (\\server\share) stays.
                                item.OutFileName = Regex.Replace(item.OutFileName, @"(?<=.)\\\\", @"\");
                                // Checked after the cleanup, which writes the collapsed path back
                                // into the model; an empty name means there is no conversion
                                // result yet, so nothing is opened.
                                if (item.OutFileName == "")
                                {
                                    BelvoTiaMessageBox.Show("打开文件目录失败", "文件尚未转换，请先转换成功后再打开！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                // As with the source file, only the folder's existence is checked
                                // before Explorer is asked to select the file.
                                string outFileDir = Path.GetDirectoryName(item.OutFileName);
                                if (Directory.Exists(outFileDir))
                                {
                                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                                        Process.Start("explorer.exe", "/select," + item.OutFileName);
                                    else
                                        IoHelper.OpenShell(outFileDir);
                                }
                                else
                                {
                                    //文件不存在，提示错误信息
                                    BelvoTiaMessageBox.Show("打开文件目录失败", "输出文件目录不存在或者已被删除！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                break;
                            }
                        //文件分享
                        case "分享":
                            BelvoTiaMessageBox.Show("温馨提示", "程序猿正在努力完善分享功能！", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            break;
                        //文件删除
                        case "删除":
                            // dsGrid is null when the host control is not a DSkinGridList, and
                            // then the delete button does nothing.
                            if (dsGrid != null)
                            {
                                dsGrid.Rows.Remove(Cell.DSkinGridListRow);
                                #region 行数初始化
                                /**
                                 * 行数初始化 
                                /**/
                                int lineNumber = 1;
                                // Example: after removal, rows visible, hidden, visible get
                                // numbers 1, unchanged, 2 in column 0 and lineNumber ends at 3;
                                // hidden rows keep their old number.
                                for (int i = 0; i < dsGrid.Rows.Count; i++)
                                {
                                    if (dsGrid.Rows[i].RowControl.Visible)
                                    {
                                        dsGrid.Rows[i].Cells[0].Value = lineNumber;
                                        lineNumber++;
                                    }

                                }
                                #endregion

                                //判断行数是否少于1行时 自动切换到转换文件列表面板
                                if ((dsGrid.Rows.Count == 0 || lineNumber == 1) && dsGrid.Parent.Parent is DSkinTabControl tab)
                                {
                                    // lineNumber still 1 means no visible row was numbered; the
                                    // switch needs the grid's grandparent to be a DSkinTabControl,
                                    // which then shows its first page.
                                    tab.SelectedIndex = 0;
                                }
                            }
                            break;
                    }
                };
            }
        }

        //设计器需要的Dispose方法
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //设计器需要的初始化方法
        private void InitializeComponent()
        {
            this.duiButton1 = new DSkin.DirectUI.DuiButton();
            this.SuspendLayout();
            // 
            // duiButton1
            // 
            this.duiButton1.AdaptImage = false;
            this.duiButton1.BackgroundImage = Properties.Resources.icon_openfile;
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
            // 
            // 表格按钮
            // 
            this.Controls.Add(this.duiButton1);
            this.Size = new System.Drawing.Size(60, 43);
            this.ResumeLayout();

        }
    }
}
