/*
 * Runs the PDF conversion window. Files picked one by one or from a folder are checked, wrapped in
 * a QFileModel and added as a nine-cell row of GridFileList, and a conversion is started for a row
 * from the right-click menu. The left menu built by CreatMenu holds the target format. Its
 * selected caption is read back both to show the option panels and, in StartChanged, to choose the
 * output extension and path. Each row's model is held by both the row's Tag and its state cell's
 * control Tag, and StartChanged hands the row to that state cell through StartPdfTo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.Controls;
using BelvoTia.IControl;
using DSkin.Forms;
using System.Threading;
using System.Drawing;
using BelvoTia.IModel;
using DSkin.Common;
using AldaDex.QModel;
using AldaDex.Properties;
using AldaDex.QTemplate;
using AldaDex.QHelper;
using AldaDex.QData;
using AldaDex.QControl;
using BelvoTia.IHelper;
using System.IO;

namespace AldaDex.FrmPart
{
    public partial class FrmMainPdf : FrmBaseStyle
    {
        private BelvoTiaButton BtnBuyVip;
        private BelvoTiaButton belvoTiaButton2;
        private BelvoTiaButton BtnBack;
        private BelvoTiaBootStrap iMenuList1;
        private BelvoTiaButton BtnQQ;
        private BelvoTiaButton BtnTel;
        private BelvoTiaButton BtnAddress;
        private BelvoTiaPanel belvoTiaPanel2;
        private BelvoTiaButtonEx BtnOpenFile;
        private BelvoTiaButtonEx BtnOpenDirectory;
        private BelvoTiaButtonEx BtnClearList;
        private BelvoTiaButton BtnStart;
        private BelvoTiaPanel belvoTiaPanel6;
        private BelvoTiaButton BtnBrowse;
        private BelvoTiaTextBox TxtDirectoryPath;
        private BelvoTiaPanel belvoTiaPanel7;
        private BelvoTiaLabel belvoTiaLable2;
        private BelvoTiaRadioBox RbOriginalFolder;
        private BelvoTiaPanel PnlDirectoryPath;
        private BelvoTiaButton belvoTiaButton9;
        private DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private BelvoTiaPanel PnlFileType;
        private BelvoTiaPanel PnlWord;
        private BelvoTiaLabel LblInfo;
        private DSkinPanel dSkinPanel1;
        private DSkinGridList GridFileList;
        private BelvoTiaTabControl belvoTiaTabControl1;
        private DSkinTabPage dSkinTabPage1;
        private DSkinTabPage dSkinTabPage2;
        private BelvoTiaPanel belvoTiaPanel1;
        private BelvoTiaLabel LblCaption;
        private BelvoTiaLabel belvoTiaLable3;
        private BelvoTiaButton belvoTiaButton1;
        private BelvoTiaRadioBox RbCustomFolder;
        private BelvoTiaRadioBox RbDoc;
        private BelvoTiaRadioBox RbDocx;
        private DSkinContextMenuStrip dSkinContextMenuStrip1;
        private ToolStripMenuItem 开始转换ToolStripMenuItem;
        private ToolStripMenuItem 清空列表ToolStripMenuItem;
        private ToolStripMenuItem 页面提取方案ToolStripMenuItem;
        private ToolStripMenuItem 设置图片输出格式ToolStripMenuItem;
        private ToolStripMenuItem 转换为ToolStripMenuItem;
        private ToolStripMenuItem 转换为WordToolStripMenuItem;
        private ToolStripMenuItem 转换为ExcelToolStripMenuItem;
        private ToolStripMenuItem 转换为PPTToolStripMenuItem;
        private ToolStripMenuItem 转换为HtmlToolStripMenuItem;
        private ToolStripMenuItem 转换为图片ToolStripMenuItem;
        private ToolStripMenuItem 转换为TXTToolStripMenuItem;
        private BelvoTiaPanel belvoTiaPanel9;
        private DSkinPanel dSkinPanel2;
        private DSkinBaseControl dSkinBaseControl1;
        private BelvoTiaPanel PnlBmp;
        private BelvoTiaRadioBox RbWMF;
        private BelvoTiaRadioBox RbEMF;
        private BelvoTiaRadioBox RbTIF;
        private BelvoTiaRadioBox RbGIF;
        private BelvoTiaRadioBox RbBMP;
        private BelvoTiaRadioBox RbPNG;
        private BelvoTiaRadioBox RbJPG;
        private BelvoTiaLabel belvoTiaLabel1;
        private ToolStripMenuItem 添加水印ToolStripMenuItem;
        private ToolStripMenuItem jPGToolStripMenuItem;
        private ToolStripMenuItem pNGToolStripMenuItem;
        private ToolStripMenuItem bMPToolStripMenuItem;
        private ToolStripMenuItem gIFToolStripMenuItem;
        private ToolStripMenuItem tIFToolStripMenuItem;
        private ToolStripMenuItem eMFToolStripMenuItem;
        private ToolStripMenuItem wMFToolStripMenuItem;
        private ToolStripMenuItem 设置密码ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The nine headers line up by position with the nine cells AddPdfFile adds to each row and
        /// with both width arrays; index 4, 状态, is the state cell that StartChanged and the 设置密码
        /// case read.
        /// </summary>
        private string[] columns = new string[] { "编号", "文件名称", "页数", "页码选择", "状态",  "源目录", "输出目录","分享", "删除" };
        private int[] columnsWidth = new int[] { 60, 200, 60, 80, 220, 60,60,60,60 };
        /// <summary>
        /// The max-width array differs from the width array only at the file-name column, where it
        /// holds 0.
        /// </summary>
        private int[] columnsMaxWidth = new int[] { 60, 0, 60, 80, 220, 60,60,60,60 };
        /// <summary>
        /// Rebuilt by CreatLeftMenu; its order fixes which iMenuList1 index each 转换为 case in
        /// MenuToolItemClick selects.
        /// </summary>
        private List<MenuItemModel> _workingMenus = new List<MenuItemModel>();//页面提取方案 工作方案类
        private bool _isShowErrorPwd = false;
        private System.ComponentModel.IContainer components = null;
        public FrmMainPdf()
        {
            this.InitializeComponent();
            // When CheckIsOk(false) returns false, closing asks for confirmation: Cancel marks the
            // close-box click handled and OK leaves it unhandled. When the check passes, the click
            // is not touched.
            CloseBox.MouseClick += (s, e) => {
                if (!CheckIsOk(false))
                {
                    if (BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换,是否继续关闭？", MessageBoxButtons.OKCancel, MessageBoxIcon.Error)==DialogResult.OK)
                    {
                        e.Handled = false;
                    }
                    else {
                        e.Handled = true;
                    }
                }
            };
            IsShowLogin = true;
            // Read after InitializeComponent, so PdfLeft and PdfBotton take the panel sizes as set
            // up there.
            PdfLeft = dSkinPanel2.Width;
            PdfBotton = belvoTiaPanel9.Height;
            //隐藏导航条
            belvoTiaTabControl1.ItemSize = new System.Drawing.Size(1, 1);
            //创建列表头
            IControlHelper.CreatColumn(GridFileList, columns, columnsWidth, columnsMaxWidth);

            //设置表格样式
            InitGridListStyle();
            //创建菜单列表
            CreatMenu();
            //设置自定义输出目录
            TxtDirectoryPath.Text = SystemConfigHelper.SystemConfig.CustomFolderPath;
            //设置是否使用自定义输出目录
            RbCustomFolder.Checked = SystemConfigHelper.SystemConfig.IsCustomFolder;

            // This must follow CreatMenu, which empties and refills iMenuList1. The panels are
            // then hidden, so none shows until a file is added or a menu item is clicked.
            iMenuList1.MenuItems[0].IsSelected = true;
            PnlWord.Visible = PnlBmp.Visible = PnlFileType.Visible = false;
            //绑定客户信息
            GetCustomer();
        }
        //绑定客户信息
        public void GetCustomer() {
            // Without customer data the buttons keep their existing text; the web address goes
            // into BtnAddress.Tag as a string, not into visible text.
            if (SystemConfigHelper.Customer != null)
            {
                BtnQQ.Text = string.Format("QQ客服：{0}", SystemConfigHelper.Customer.QQ);
                BtnTel.Text = string.Format("咨询热线：{0}", SystemConfigHelper.Customer.Tel);
                BtnAddress.Tag = string.Format("{0}", SystemConfigHelper.Customer.WebUrl);
            }
        }
        //初始化列表样式
        public void InitGridListStyle() {
            // Every arrow and bar state of both scroll bars gets the same color, so hover and
            // press look unchanged; the vertical bar also hides its arrows and is narrowed to 10
            // pixels.
            GridFileList.HScrollBar.BackColor = Color.Transparent;
            GridFileList.HScrollBar.ArrowNormalColor = Color.FromArgb(165, 190, 219);
            GridFileList.HScrollBar.ArrowHoverColor = Color.FromArgb(165, 190, 219);
            GridFileList.HScrollBar.ArrowPressColor = Color.FromArgb(165, 190, 219);
            GridFileList.HScrollBar.ScrollBarNormalColor = Color.FromArgb(165, 190, 219);
            GridFileList.HScrollBar.ScrollBarHoverColor = Color.FromArgb(165, 190, 219);
            GridFileList.HScrollBar.ScrollBarPressColor = Color.FromArgb(165, 190, 219);


            GridFileList.VScrollBar.BackColor = Color.Transparent;
            GridFileList.VScrollBar.ShowArrow = false;
            GridFileList.VScrollBar.ArrowNormalColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.ArrowHoverColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.ArrowPressColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.ScrollBarNormalColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.ScrollBarHoverColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.ScrollBarPressColor = Color.FromArgb(165, 190, 219);
            GridFileList.VScrollBar.Width = 10;

            GridFileList.InnerColumnHeadBaseControl.Borders.TopColor= GridFileList.InnerColumnHeadBaseControl.Borders.BottomColor = Color.FromArgb(221, 221, 221);
            GridFileList.Borders.BottomColor = Color.Transparent;
        }
        //创建左侧菜单
        public void CreatLeftMenu() {
            // Clearing first makes repeated calls rebuild the six entries instead of appending
            // duplicates. Their order is relied on, because CreatMenu copies it into iMenuList1
            // and the 转换为 cases select by index 0 to 5.
            _workingMenus.Clear();
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转WORD",
                HeadImage = Resources.left_icon_w,
                SelectedHeadImage = Resources.left_icon_w
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转Excel",
                HeadImage = Resources.left_icon_e,
                SelectedHeadImage = Resources.left_icon_e
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转PPT",
                HeadImage = Resources.left_icon_p,
                SelectedHeadImage = Resources.left_icon_p
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转HTML",
                HeadImage = Resources.left_icon_h,
                SelectedHeadImage = Resources.left_icon_h
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转TXT",
                HeadImage = Resources.left_icon_t,
                SelectedHeadImage = Resources.left_icon_t
            });
            // The PPT and image entries share the left_icon_p image.
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "文件转图片",
                HeadImage = Resources.left_icon_p,
                SelectedHeadImage = Resources.left_icon_p
            });            
        }
        //创建菜单
        public void CreatMenu()
        {
            // CreatLeftMenu resets _workingMenus and the menu list is cleared before refilling, so
            // the two lists stay index-aligned.
            CreatLeftMenu();
            this.iMenuList1.MenuItems.Clear();
            for (int i = 0; i < _workingMenus.Count; i++)
            {
                IBootStrapItem item = new IBootStrapItem();
                item.TitleHeight = 40;
                item.FontNormalColor = Color.FromArgb(255, 255, 255);
                item.FontSelectedColor = Color.FromArgb(255, 255, 255);
                item.MenuText = _workingMenus[i].MenuItem;
                item.NormalColor = Color.Transparent;
                item.SelectedColor = Color.FromArgb(30, 255, 255, 255);
                item.HeadImage = _workingMenus[i].HeadImage;
                item.SelectedHeadImage = _workingMenus[i].SelectedHeadImage;
                item.Value = _workingMenus[i].Value;
                // IsPopInfo copies iMenuList1.IsSmall once, at build time.
                item.IsPopInfo = this.iMenuList1.IsSmall;
                item.IcoMarging = new Padding(16, 0, 0, 0);
                this.iMenuList1.MenuItems.Add(item);
                for (int j = 0; j < _workingMenus[i].SubMenuItems.Count; j++)
                {
                    item.AddSubMenuItem(_workingMenus[i].SubMenuItems[j]);
                }
            }
        }
        //加载PDF
        public void AddPdfFile(string fileName)
        {
            // A path already in the grid, compared without regard to case, is skipped with no
            // message. Empty files (size 0) and files in use are refused with a message naming
            // just the file.
            if (this.IsHaveFile(fileName))
            {
                return;
            }
            if (IoHelper.GetFileSize(fileName) == 0)
            {
                // Only the file name is shown: "C:\a\b.pdf" shows "b.pdf".
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否是有效文件或是否已损坏！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //检查文件是否被使用
            if (IoHelper.IsFileInUse(fileName))
            {
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否被其他程序占用！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region 获取信息
            // PageCount starts at 0, so PageCase is an empty array here; the 设置密码 case of
            // MenuToolItemClick later sets both from the file.
            QFileModel model = new QFileModel();
            model.Filename = fileName;
            //设置文件页数
            model.PageCount = 0;
            //创建页码范围
            model.PageCase = new int[model.PageCount];
            //设置页码范围默认值
            for (int j = 0; j < model.PageCase.Length; j++) model.PageCase[j] = j + 1;
            #endregion

            #region 填充表格
            // Cells are added in the order of the columns array, so index 2 is the page count and
            // index 4 the state cell.
            DSkinGridListRow row = new DSkinGridListRow();
            row.Height = 43;

            //编号
            row.Cells.Add(new DSkinGridListCell() { Value = (GridFileList.Rows.Count + 1), Template = typeof(QFileLabel) });

            //文件名称
            row.Cells.Add(new DSkinGridListCell() { Value = Path.GetFileName(fileName), Template = typeof(QFileNameItem) });

            //文件页码范围的显示样式换为 Label
            row.Cells.Add(new DSkinGridListCell() { Value = model.PageCount, Template = typeof(QFilePageCount) });

            //文件页码范围选择按钮
            row.Cells.Add(new DSkinGridListCell() { Value = "页码", Template = typeof(QFilePageChoice) });

            //文件状态
            row.Cells.Add(new DSkinGridListCell() { Value = "开始", Template = typeof(QFileStateItem) });
            // The model is attached to the state cell's control as well as to row.Tag, and
            // StartChanged reads it from this cell.
            row.Cells[row.Cells.Count - 1].CellControl.Tag = model;

            //操作--打开文件
            row.Cells.Add(new DSkinGridListCell() { Value = "打开", Template = typeof(QFileControlItem) });

            //操作--打开输出目录
            row.Cells.Add(new DSkinGridListCell() { Value = "输出", Template = typeof(QFileControlItem) });

            //操作--打开分享
            row.Cells.Add(new DSkinGridListCell() { Value = "分享", Template = typeof(QFileControlItem) });

            //操作--删除
            row.Cells.Add(new DSkinGridListCell() { Value = "删除", Template = typeof(QFileControlItem) });

            //设置转换文件格式面板隐藏
            PnlChangedType();
            // The target type and output name stay empty until StartChanged fills them from the
            // menu selection.
            model.ToFileExis = FileExis.None;
            model.OutFileName = "";

            //将文件插入表格
            row.Tag = model;
            this.GridFileList.Rows.Add(row);
            // TriggerLoad runs for each cell only once the row is in the grid.
            for (int i = 0; i < row.Cells.Count; i++) row.Cells[i].CellControl.TriggerLoad();
            #endregion
            //页码选择面板隐藏
            this.belvoTiaTabControl1.SelectedIndex = 1;
            //需要密码的文件修改背景色
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel item = GridFileList.Rows[i].Tag as QFileModel;
                if (item != null && item.IsNeedPassword)
                {
                    //更改样式
                    GridFileList.Rows[i].RowControl.BackColor = Color.FromArgb(255, 217, 217);
                }
            }
        }
        //是否已添加了该文件
        public bool IsHaveFile(string fileName)
        {
            // Rows without a QFileModel tag are skipped. Both paths are upper-cased, so C:\A\x.pdf
            // and c:\a\X.PDF match, but a relative and a full spelling of one path do not.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel item = GridFileList.Rows[i].Tag as QFileModel;
                if (item == null)
                {
                    continue;
                }
                else if (item.Filename.ToUpper().Equals(fileName.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }
        //开始转换
        public void StartChanged(DSkinGridListRow row)
        {
            // The model comes from the state cell at index 4, not from row.Tag. A missing model or
            // a row already in Changing returns with no effect, so a second start on a running row
            // is ignored.
            QFileModel model = row.Cells[4].CellControl.Tag as QFileModel;
            if (model == null)
            {
                return;
            }
            //设置文件转换状态
            if (model.ChangedState == ChangedState.Changing) { return; }
            model.ChangedState = ChangedState.Changing;
            // When IsPasswordOk is false the state is set to Changed instead, and the steps below
            // still run.
            if (!model.IsPasswordOk)
            {
                model.ChangedState = ChangedState.Changed;
            }
            //获取要转换的文件格式：Word、Excel、Html、txt、Ppt、图片
            string fileType = FindSelectedMenuCaption();
            //获取要转换的文件类型
            model.ToFileExis = GetFileExis(fileType);

            //要生成的文件名格式
            string fileName = Path.GetFileNameWithoutExtension(model.Filename) + GetFileExis(model.ToFileExis);

            //生成文件名并设定输出文件的文件夹
            model.OutFileName = Path.Combine(RbCustomFolder.Checked ? TxtDirectoryPath.Text : Path.GetDirectoryName(model.Filename), fileName);

            //设置临时输出目录
            if (fileType == "文件转图片")
            {
                //判断图片文件是否已存在如果存在则删除
                model.OutFileName = IoHelper.GetOutDr(model.OutFileName) + Path.DirectorySeparatorChar;
            }
            else
            {
                //判断首选文件是否已存在如果存在则删除
                model.OutFileName = IoHelper.GetOutFile(model.OutFileName);
            }

            // QueueId is the row's index at start time. The cast expects the state cell to use the
            // QFileStateItem template set in AddPdfFile.
            QFileStateItem qFileStateItem = row.Cells[4].CellControl as QFileStateItem;
            qFileStateItem.QueueId = this.GridFileList.Rows.IndexOf(row);
            qFileStateItem.StartPdfTo();
        }
        //查找当前被选中的菜单
        public string FindSelectedMenuCaption() {
            // Returns the first selected caption, or an empty string when none is selected, which
            // matches no case in PnlChangedType.
            for (int i = 0; i < iMenuList1.MenuItems.Count; i++)
            {
                if (iMenuList1.MenuItems[i].IsSelected)
                {
                    return iMenuList1.MenuItems[i].MenuText;
                }
            }
            return "";
        }
        //菜单--单击
        private void iMenuList1_MenuItemClick(object sender, MenuItemArge e)
        {
            // ChangedFileModelInfo runs first. All three panels are then hidden, because
            // PnlChangedType only sets panels visible and never hides them.
            ChangedFileModelInfo();
            //刷新提示
            this.PnlWord.Visible = this.PnlBmp.Visible = this.PnlFileType.Visible = false;
            PnlChangedType();
        }
        //显示文件类型面板
        public void PnlChangedType()
        {
            // Only the Word and image targets have option panels; for the other four captions
            // nothing is turned on, and panels already visible stay so.
            string fileType = FindSelectedMenuCaption();
            if (fileType == "文件转WORD")
            {
                this.PnlFileType.Visible = this.PnlWord.Visible = true;
            }
            else if (fileType == "文件转图片")
            {
                this.PnlFileType.Visible = this.PnlBmp.Visible = true;
            }
        }

        //返回--单击
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Restores the main form from minimized or maximized and brings it forward; this form
            // is left as it is.
            if (Program.FrmMain.WindowState != FormWindowState.Normal) Program.FrmMain.WindowState = FormWindowState.Normal;
            Program.FrmMain.Activate();
        }

        //表单列表--单击
        private void GridFileList_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            // Only the right button opens the menu, at the row's screen position plus the click
            // offset. A row at (300, 200) clicked at (15, 10) puts the menu at (315, 210).
            if (e.MouseEventArgs.Button == MouseButtons.Right)
            {
                Point point = e.Item.RowControl.LocationToScreen;
                point.X += e.MouseEventArgs.Location.X;
                point.Y += e.MouseEventArgs.Location.Y;
                this.dSkinContextMenuStrip1.Show(point);

                //只有当转换格式是图片的时候才显示图片输出格式菜单
                this.设置图片输出格式ToolStripMenuItem.Visible = FindSelectedMenuCaption() == "文件转图片";
            }
        }

        //清除单个文件列表
        public void RemoveRowItem(DSkinGridListRow row)
        {
            // After removal the number column is rewritten one-based in grid order: removing row 2
            // of 4 turns 1, 3, 4 into 1, 2, 3.
            this.GridFileList.Rows.Remove(row);
            for (int i = 0; i < this.GridFileList.Rows.Count; i++)
            {
                this.GridFileList.Rows[i].Cells[0].Value = i + 1;
            }
        }

        #region 菜单事件
        private void MenuToolItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            if (menu == null)
            {
                return;
            }
            // The model is the selected row's Tag and may be null; the cases below test it, or
            // pass the row to StartChanged, which tests it.
            QFileModel model = GridFileList.SelectedItem.Tag as QFileModel;
            // Dispatch is by the visible menu text, so renaming a menu item's text silently
            // disables its case.
            // The 转换为… entries open the queue for the selected row as 开始转换 does.
            if (menu.Text.StartsWith("转换为"))
                QueueManager.PdfQueueCount = this.GridFileList.Rows.IndexOf(GridFileList.SelectedItem) + QueueManager.MaxQueueCount;
            switch (menu.Text)
            {
                case "开始转换":
                    // A row whose PageCount is still 0 returns here with no message, before the
                    // queue counter is set.
                    if (model != null && model.PageCount == 0)
                    {
                        return;
                    }
                    //索引值+最大可转换数量
                    QueueManager.PdfQueueCount = this.GridFileList.Rows.IndexOf(GridFileList.SelectedItem) + QueueManager.MaxQueueCount;
                    //输出文件名
                    if (model != null && model.ChangedState == ChangedState.Changing)
                    {
                        BelvoTiaMessageBox.Show("提示", "正在转换", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }

                    //密码错误转换的时候校对密码
                    if (model != null && !model.IsPasswordOk)
                    {
                        // An empty password and a wrong one get different messages.
                        BelvoTiaMessageBox.Show("密码错误", model.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    this.StartChanged(GridFileList.SelectedItem);

                    //在开启一个线程判断下是否应该开始下一个队列的转换
                    new Thread(new ThreadStart(() =>
                    {
                        // The thread polls every 100 ms until the captured model leaves Changing,
                        // then calls VipManager with the grid; a null model ends the loop after
                        // the first sleep. Exceptions are swallowed, and as a background thread it
                        // does not keep the process alive.
                        try
                        {
                            bool isEnd = false; while (!isEnd)
                            {
                                Thread.Sleep(100);
                                // The row that was started is watched, whatever is selected since.
                                if (model != null)
                                {
                                    isEnd = model.ChangedState != ChangedState.Changing;
                                }
                                else
                                {
                                    isEnd = true;
                                }
                            }
                            //开始下一个转换队列
                            VipManager.IsVipMessageBox(GridFileList);
                        }
                        catch { }
                    }))
                    { IsBackground = true }.Start();
                    break;
                // 清空列表 hands off to ClearList; 页面提取方案, 添加水印 and 设置图片输出格式 do nothing here.
                case "清空列表": this.ClearList(); break;
                case "页面提取方案": break;
                case "设置密码":
                    {
                        using FrmPassword frm = new FrmPassword();
                        if (model != null)
                        {
                            //给文件添加密码
                            frm.Password = model.SetPdfPassword;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                //记录新密码
                                model.SetPdfPassword = frm.Password;
                                if (model.IsNeedPassword)
                                {
                                    // For files needing a password, the state cell shows whether
                                    // one is now set; the check below may overwrite it with 密码错误.
                                    GridFileList.SelectedItem.Cells[4].Value = string.IsNullOrEmpty(frm.Password) ? "设置密码" : "已设置密码";
                                }
                                //检测密码正确性
                                bool isOk = Geeky_PdfClass.GPdfFocusTools.AcPassrow(model.Filename, model.SetPdfPassword);
                                if (isOk)
                                {
                                    //给文件添加页码
                                    model.PageCount = Geeky_PdfClass.GPdfFocusTools.GetPageCount(model.Filename, model.SetPdfPassword);
                                }
                                else
                                {
                                    GridFileList.SelectedItem.Cells[4].Value = "密码错误";
                                    // An empty password shows 设置密码 in place of 密码错误.
                                    if (model.SetPdfPassword == "")
                                    {
                                        GridFileList.SelectedItem.Cells[4].Value = "设置密码";
                                    }
                                    BelvoTiaMessageBox.Show("密码错误", model.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                //文件转换的时候会需要文件的页码范围来进行转换
                                model.PageCase = new int[model.PageCount];
                                // PageCase becomes 1..PageCount: 3 pages give {1, 2, 3}, and 0
                                // pages an empty array.
                                for (int j = 0; j < model.PageCase.Length; j++) model.PageCase[j] = j + 1;
                                // The page-count column shows the new count, as the state cell's own prompt does.
                                GridFileList.SelectedItem.Cells[2].Value = model.PageCount;
                                //设置输入密码正确性
                                model.IsPasswordOk = isOk;
                                //将文件插入表格
                                GridFileList.SelectedItem.Tag = model;
                            }
                        }
                       
                    }
                    break;
                case "添加水印": break;
                case "设置图片输出格式": break;
                // Each 设置为 entry only checks the matching format radio button and starts nothing.
                case "设置为JPG": this.RbJPG.Checked = true; break;
                case "设置为PNG": this.RbPNG.Checked = true; break;
                case "设置为BMP": this.RbBMP.Checked = true; break;
                case "设置为GIF": this.RbGIF.Checked = true; break;
                case "设置为WMF": this.RbWMF.Checked = true; break;
                case "设置为TIFF": this.RbTIF.Checked = true; break;
                case "设置为EMF": this.RbEMF.Checked = true; break;
                case "转换为Word":
                    {
                        // Order matters. The menu item is selected first, because StartChanged
                        // reads the selected caption to pick the output type. Unlike 开始转换, these
                        // entries skip the page-count and password checks and start no watcher
                        // thread; the queue counter is set above the switch.
                        iMenuList1.MenuItems[0].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
                case "转换为Excel":
                    {
                        // Index 1 is 文件转Excel in CreatLeftMenu order; indexes 2 to 5 below follow
                        // the same list.
                        iMenuList1.MenuItems[1].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
                case "转换为PPT":
                    {
                        iMenuList1.MenuItems[2].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
                case "转换为Html":
                    {
                        iMenuList1.MenuItems[3].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
                case "转换为TXT":
                    {
                        iMenuList1.MenuItems[4].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
                case "转换为图片":
                    {
                        iMenuList1.MenuItems[5].IsSelected = true;
                        PnlChangedType();
                        this.StartChanged(GridFileList.SelectedItem);
                    }
                    break;
            }
        }
        #endregion

        #region 添加文件
        //添加文件--单击
        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            // Several PDFs can be picked. Each goes through AddPdfFile in turn, so a refused file
            // shows its own message and the rest are still added.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "请选择要转换的PDF文件";
            fileDialog.Filter = "PDF文件|*.pdf";
            fileDialog.Multiselect = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < fileDialog.FileNames.Length; i++) AddPdfFile(fileDialog.FileNames[i]);
            }
        }

        private void BtnOpenDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog directoryDialog = new FolderBrowserDialog();
            directoryDialog.Description = "请选择PDF文件所在的文件夹";
            if (directoryDialog.ShowDialog() == DialogResult.OK)
            {
                // An empty selected path returns without adding anything.
                if (string.IsNullOrEmpty(directoryDialog.SelectedPath))
                {
                    return;
                }
                // Directory.GetFiles with no pattern lists only files directly in the folder, not
                // in subfolders.
                string[] fileNames = System.IO.Directory.GetFiles(directoryDialog.SelectedPath);
                for (int i = 0; i < fileNames.Length; i++)
                {
                    // The text after the last dot is upper-cased, so a.pdf and b.PDF are both
                    // added and other types are skipped.
                    string fileType = fileNames[i].Substring(fileNames[i].LastIndexOf('.') + 1).ToUpper();
                    if (fileType.Equals("PDF"))
                        AddPdfFile(fileNames[i]);
                }
            }
        }
        #endregion
    }
}
