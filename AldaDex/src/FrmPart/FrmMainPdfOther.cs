/*
 * Lists PDF files in a grid and runs whichever PDF operation is selected in the left menu on them:
 * page extraction, split, merge, password removal, encryption, image extraction or compression.
 * Files arrive through the file dialog, the folder dialog or drag and drop, and each goes through
 * AddPdfFile, which builds a grid row whose Tag holds a QFileModel. The state cell in column 5 is
 * a QFileStateItem, and that control does the actual work. The caption returned by
 * FindSelectedMenuCaption is the shared key that picks status texts, visible columns, the output
 * path shape and the operation to start. Starting sets the QueueManager count, calls StartChanged
 * for each row or StartMergePdfChanged once, and then a background thread polls CheckIsOk through
 * Invoke until no row is Changing, after which it resets the start button.
 */
using DSkin.Controls;
using DSkin.Forms;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using AldaDex.QTemplate;
using Geeky_PdfClass;
using BelvoTia.IControl;
using BelvoTia.IModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public partial class FrmMainPdfOther : FrmBaseStyle
    {
        #region 成员变量
        /// <summary>
        ///  存储列表的数据列的标题
        /// </summary>
        string[] columns = new string[] { "编号", "文件名称", "大小", "页数", "页码选择", "状态", "打开", "输出", "分享", "删除" };
        /// <summary>
        ///  存储列表的数据列的标题宽度
        /// </summary>
        int[] columnsWidth = new int[] { 60, 140, 80, 60, 80, 200, 60, 60, 60, 60, };

        /// <summary>
        /// 最大的宽度
        /// </summary>
        int[] columnsMaxWidth = new int[] { 60, 0, 80, 60, 80, 200, 60, 60, 60, 60 };
        /// <summary>
        /// 存储列表菜单数据项
        /// </summary>
        List<MenuItemModel> _workingMenus = new List<MenuItemModel>();

        /// <summary>
        /// p判断密码错误，在列表点击开始转换的时候，批量提示
        /// </summary>
        private bool _isShowErrorPwd = false;
        #endregion


        #region Creat
        /// <summary>
        ///  构造函数
        /// </summary>
        public FrmMainPdfOther()
        {
            InitializeComponent();
            // When any row is still converting, asks whether to close anyway and marks the click
            // handled only if the user cancels.
            this.CloseBox.MouseClick += (s, e) =>
              {
                  // Passes false so CheckIsOk shows no warning of its own and only the
                  // confirmation below appears.
                  if (!CheckIsOk(false))
                  {
                      if (BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换,是否继续关闭？", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.OK)
                      {
                          e.Handled = true;
                      }
                      else { e.Handled = false; }
                  }

              };
            IsShowLogin = true;
            // Replaces the designer values with measured sizes; in the designer dSkinPanel2 is 190
            // wide and belvoTiaPanel9 is 55 high.
            PdfLeft = dSkinPanel2.Width;
            PdfBotton = belvoTiaPanel9.Height;



            // A 1x1 item size hides the tab strip, so pages change only through SelectedIndex: 0
            // is the drop area and 1 is the file grid.
            belvoTiaTabControl1.ItemSize = new System.Drawing.Size(1, 1);

            // Builds the columns from the three parallel arrays. The rest of the class addresses
            // cells by index (1 name, 3 page count, 4 page choice, 5 state), so the array order
            // must not change.
            BelvoTia.IHelper.IControlHelper.CreatColumn(GridFileList, columns, columnsWidth, columnsMaxWidth);
            InitGridListStyle();//初始化列表样式
            CreatMenu();//创建左菜单栏

            //绑定值发生
            TxtDirectoryPath.Text = SystemConfigHelper.SystemConfig.CustomFolderPath;
            // StartChanged and StartMergePdfChanged read this radio box at start time to choose
            // between TxtDirectoryPath and each source file's own folder.
            RbCustomFolder.Checked = SystemConfigHelper.SystemConfig.IsCustomFolder;




            //绑定压缩事件
            this.TbCompress.ValueChanged += (a, b) =>
               {
                   // The track bar runs from 1 to 10, and each step is shown as tens of percent; a
                   // value of 7 displays "70%".
                   this.LblCompress.Text = string.Format("{0}%", TbCompress.Value * 10);
               };
            // Stays hidden until PnlChangedType sees the compression menu selected.
            PnlFileType.Visible = false;
            //默认选中第一个菜单
            iMenuList1.MenuItems[0].IsSelected = true;
            GridFileList.Columns[3].Visble = true;
            // Replaces the designer's loading placeholders with contact details once they are
            // available.
            GetCustomer();

        }



        /// <summary>
        ///  获取客户联系方式
        /// </summary>
        public void GetCustomer()
        {
            // If no customer data has loaded, the buttons keep their placeholder text and
            // BtnAddress keeps its designer Tag.
            if (SystemConfigHelper.Customer != null)
            {
                BtnQQ.Text = string.Format("QQ客服：{0}", SystemConfigHelper.Customer.QQ);
                BtnTel.Text = string.Format("咨询热线：{0}", SystemConfigHelper.Customer.Tel);
                // BtnAddress_Click opens whatever this Tag holds.
                BtnAddress.Tag = string.Format("{0}", SystemConfigHelper.Customer.WebUrl);
            }
        }

        /// <summary>
        ///  初始化列表样式
        /// </summary>
        public void InitGridListStyle()
        {
            #region 滚动条样式
            // Every arrow and thumb state uses one colour, so the scroll bars do not change look
            // on hover or press.
            this.GridFileList.HScrollBar.BackColor = Color.Transparent;
            this.GridFileList.HScrollBar.ArrowNormalColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.HScrollBar.ArrowHoverColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.HScrollBar.ArrowPressColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.HScrollBar.ScrollBarNormalColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.HScrollBar.ScrollBarHoverColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.HScrollBar.ScrollBarPressColor = Color.FromArgb(165, 190, 219);

            GridFileList.VScrollBar.BackColor = Color.Transparent;

            // The vertical bar has no arrows, only a 10-pixel thumb track.
            this.GridFileList.VScrollBar.ShowArrow = false;
            this.GridFileList.VScrollBar.ArrowNormalColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.VScrollBar.ArrowHoverColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.VScrollBar.ArrowPressColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.VScrollBar.ScrollBarNormalColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.VScrollBar.ScrollBarHoverColor = Color.FromArgb(165, 190, 219);
            this.GridFileList.VScrollBar.ScrollBarPressColor = Color.FromArgb(165, 190, 219);

            this.GridFileList.VScrollBar.Width = 10;
            #endregion
            // Draws the header's top and bottom divider lines in light grey while the grid's own
            // bottom border stays invisible.
            GridFileList.InnerColumnHeadBaseControl.Borders.TopColor = GridFileList.InnerColumnHeadBaseControl.Borders.BottomColor = Color.FromArgb(221, 221, 221);
            GridFileList.Borders.BottomColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        ///  创建左边菜单栏
        /// </summary>
        public void CreatLeftMenu()
        {
            // Clears first so that repeated calls do not duplicate entries.
            _workingMenus.Clear();

            // These captions are the exact strings compared in FindSelectedMenuCaption callers,
            // such as "PDF合并" and "PDF加密", so renaming one here silently changes behaviour
            // elsewhere.
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "提取PDF页面",
                HeadImage = AldaDex.Properties.Resources.left_icon_tiqu,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_tiqu,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF分割",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdffg,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdffg,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF合并",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdfhb,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdfhb,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF解除密码",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdfjcmm,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdfjcmm,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF加密",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdfjm,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdfjm,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF图片提取",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdfimg,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdfimg,
            });
            _workingMenus.Add(new MenuItemModel()
            {
                MenuItem = "PDF压缩",
                HeadImage = AldaDex.Properties.Resources.left_icon_pdfys,
                SelectedHeadImage = AldaDex.Properties.Resources.left_icon_pdfys,
            });

        }


        /// <summary>
        ///  创建菜单
        /// </summary>
        public void CreatMenu()
        {
            CreatLeftMenu();
            // Rebuilds the menu control from _workingMenus, keeping the same order, so index 0 is
            // the page-extraction entry selected by the constructor.
            iMenuList1.MenuItems.Clear();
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
                // Items show pop-up text only when the menu is in its small mode.
                item.IsPopInfo = iMenuList1.IsSmall;
                item.IcoMarging = new Padding(16, 0, 0, 0);
                iMenuList1.MenuItems.Add(item);
                // Copies each model's sub-items under the new top-level item.
                for (int s = 0; s < _workingMenus[i].SubMenuItems.Count; s++)
                {
                    item.AddSubMenuItem(_workingMenus[i].SubMenuItems[s]);
                }
            }
        }





        /// <summary>
        /// //添加pdf
        /// </summary>
        /// <param name="fileName"></param>
        public void AddPdfFile(string fileName)
        {

            // Files already in the list are skipped without any message.
            if (IsHaveFile(fileName)) return;

            // Zero-byte files are rejected with a message and are not added.
            if (IoHelper.GetFileSize(fileName) == 0)
            {
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否是有效文件或是否已损坏！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Files that another process has locked are rejected as well.
            if (IoHelper.IsFileInUse(fileName))
            {
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否被其他程序占用！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var menuName = this.FindSelectedMenuCaption();
            // PageCount starts at 0, so PageCase is created empty here. The numbering loop has
            // effect only once a count is known, as in the password handler.
            QFileModel qFile = new QFileModel() { Filename = fileName, PageCount = 0 };
            qFile.PageCase = new int[qFile.PageCount];
            for (int i = 0; i < qFile.PageCase.Length; i++)
            {
                qFile.PageCase[i] = i + 1;
            }
            // Cells are added in the same order as the columns array, so index 5 is the state cell
            // that StartChanged looks up.
            DSkinGridListRow qRow = new DSkinGridListRow() { Height = 43 };
            // The row number is the current count plus one, so the third file gets 3;
            // RemoveRowItem renumbers after a deletion.
            qRow.Cells.Add(new DSkinGridListCell() { Value = (GridFileList.Rows.Count + 1), Template = typeof(QFileLabel) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = Path.GetFileName(fileName), Template = typeof(QFileNameItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = IoHelper.CountSize(fileName), Template = typeof(QFileLabel) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = qFile.PageCount, Template = typeof(QFilePageCount) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = string.Format("页码"), Template = typeof(QFilePageChoice) });
            // Under the encryption menu the state cell first prompts for a password instead of
            // offering a start.
            qRow.Cells.Add(new DSkinGridListCell() { Value = menuName == "PDF加密" ? "设置密码" : "开始", Template = typeof(QFileStateItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = string.Format("打开"), Template = typeof(QFileControlItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = string.Format("输出"), Template = typeof(QFileControlItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = string.Format("分享"), Template = typeof(QFileControlItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = string.Format("删除"), Template = typeof(QFileControlItem) });
            qFile.ToFileExis = FileExis.None;
            qFile.OutFileName = "";
            // The QFileModel in Tag is the per-file state that every other method reads back from
            // the row.
            qRow.Tag = qFile;
            GridFileList.Rows.Add(qRow);
            for (int i = 0; i < qRow.Cells.Count; i++)
            {
                // Runs after Rows.Add, so each template control loads while its row is already in
                // the grid.
                qRow.Cells[i].CellControl.TriggerLoad();
            }
            // Switches from the drop area to the file grid.
            belvoTiaTabControl1.SelectedIndex = 1;

            // Applies the column layout for the current menu to the new row.
            this.PnlChangedType();

        }

        #endregion


        #region Event


        /// <summary>
        /// //判断是否已经添加过
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsHaveFile(string fileName)
        {
            // Compares paths in upper case, so "C:\A.PDF" and "c:\a.pdf" count as the same file.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile == null) continue;
                if (qFile.Filename.ToUpper().Equals(fileName.ToUpper())) { return true; }
            }
            return false;
        }

        /// <summary>
        ///  开始转换
        /// </summary>
        /// <param name="row"></param>
        public void StartChanged(DSkinGridListRow row)
        {
            var menuName = FindSelectedMenuCaption();
            var qFile = row.Tag as QFileModel;
            if (qFile == null) return;
            // A row that is already converting is not started again.
            if (qFile.ChangedState == ChangedState.Changing) return;
            qFile.ChangedState = ChangedState.Changing;
            // A file whose password is not accepted goes straight to Changed, so pollers waiting
            // for non-Changing rows treat it as finished; its cell is still called below.
            if (!qFile.IsPasswordOk) qFile.ChangedState = ChangedState.Changed;
            // The encryption menu with no password set follows the same path.
            if (menuName == "PDF加密" && string.IsNullOrEmpty(qFile.SetPdfPassword)) qFile.ChangedState = ChangedState.Changed;
            row.Tag = qFile;


            qFile.ToFileExis = GetFileExis(menuName);

            // Compression settings are copied from the panel on every start, whatever the menu;
            // the quality value is stored only for senior compression.
            if (RbCgys.Checked)
            {
                qFile.Compress = CompressType.Routine;
            }
            else
            {
                qFile.Compress = CompressType.Senior;
                qFile.CompressDefinition = TbCompress.Value;
            }

            // Builds "<folder>\<name>.pdf" from the custom folder or from the source file's own
            // folder; "D:\in\report.pdf" with the original folder gives "D:\in\report.pdf".
            var outName = Path.Combine(RbCustomFolder.Checked ? TxtDirectoryPath.Text : Path.GetDirectoryName(qFile.Filename), string.Format("{0}.pdf", Path.GetFileNameWithoutExtension(qFile.Filename)));
            // Split and image extraction produce several files, so the extension is cut off and
            // GetOutDr receives "D:\in\report" as a folder name; other operations pass the full
            // name to GetOutFile.
            if (menuName == "PDF分割" || menuName == "PDF图片提取")
            {
                qFile.OutFileName = IoHelper.GetOutDr(outName.Substring(0, outName.LastIndexOf('.')));

            }
            else
            {
                qFile.OutFileName = IoHelper.GetOutFile(outName);
            }
            // Collapses doubled separators. For example, a custom folder of "D:\" gives
            // "D:\\a.pdf", which becomes "D:\a.pdf". The leading pair of a network path stays.
            qFile.OutFileName = Regex.Replace(qFile.OutFileName, @"(?<=.)\\\\", @"\");
            row.Tag = qFile;
            // Column 5 holds the QFileStateItem that performs the operation.
            QFileStateItem cell = row.Cells[5].CellControl as QFileStateItem;
            if (cell != null)
            {
                // The cell receives the row's current grid index, so the third row gets 2; callers
                // set QueueManager.PdfToOhterQueueCount before starting.
                cell.QueueId = GridFileList.Rows.IndexOf(row);
                cell.StartPdfOtherControl(menuName);
            }
        }

        /// <summary>
        ///  找到选中的菜单项
        /// </summary>
        /// <returns></returns>
        public string FindSelectedMenuCaption()
        {
            // Returns the text of the first selected menu item, or "" when none is selected, and
            // no caption comparison matches "".
            for (int i = 0; i < iMenuList1.MenuItems.Count; i++)
            {
                if (iMenuList1.MenuItems[i].IsSelected) return iMenuList1.MenuItems[i].MenuText;
            }
            return "";
        }
        /// <summary>
        ///  菜单项改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iMenuList1_MenuItemClick(object sender, MenuItemArge e)
        {
            // Recomputes the state texts for the new menu before the layout changes.
            ChangedFileModelInfo();
            PnlFileType.Visible = false;

            // Sets the compression panel's visibility again from the newly selected caption.
            PnlChangedType();

        }


        /// <summary>
        ///  根据选择的菜单刷新数据列表
        /// </summary>
        public void PnlChangedType()
        {
            var menuName = FindSelectedMenuCaption();
            // The compression panel is shown only for "PDF压缩".
            PnlFileType.Visible = (menuName.Equals("PDF压缩"));
            // When the 80-wide page-choice column is shown, the name column shrinks from 220 to
            // 140 to make room for it.
            GridFileList.Columns[1].Width = menuName.Equals("提取PDF页面") || menuName.Equals("PDF图片提取") || menuName.Equals("PDF分割") ? 140 : 220;
            GridFileList.Columns[4].Visble = menuName.Equals("提取PDF页面") || menuName.Equals("PDF图片提取") || menuName.Equals("PDF分割");
        }
        /// <summary>
        ///  返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Restores the main form if it is minimized or maximized and brings it forward; this
            // form stays open.
            if (Program.FrmMain.WindowState != FormWindowState.Normal)
            {
                Program.FrmMain.WindowState = FormWindowState.Normal;
            }
            Program.FrmMain.Activate();

        }

        /// <summary>
        ///  单击表格的时候如果点击右键会显示菜单，菜单根据当前选择的项操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridFileList_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            if (e.MouseEventArgs.Button == MouseButtons.Right)
            {
                // Adds the click offset inside the row to the row's screen position; a row at
                // (400,300) clicked at (25,10) opens the menu at (425,310).
                Point point = e.DSkinGridListEventArgs.Item.RowControl.LocationToScreen;
                point.X += e.MouseEventArgs.Location.X;
                point.Y += e.MouseEventArgs.Location.Y;
                dSkinContextMenuStrip1.Show(point);
            }
        }
        /// <summary>
        ///  移除制定的列表元素
        /// </summary>
        public void RemoveRowItem(DSkinGridListRow row)
        {
            // After removal the first column is renumbered from 1, so deleting row 2 of 3 turns
            // the old 3 into 2.
            GridFileList.Rows.Remove(row);
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                GridFileList.Rows[i].Cells[0].Value = (i + 1);
            }
        }
        #endregion

        #region ContextMenuStrip
        private void MenuToolItemClick(object sender, EventArgs e)
        {
            // Dispatch is by the item's Text, so the case labels must match the designer texts.
            // Items whose text matches no case, such as the format entries, return without acting.
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem == null) return;
            var qFile = GridFileList.SelectedItem.Tag as QFileModel;
            switch (menuItem.Text)
            {
                case "开始转换":
                    {
                        // A selected file whose page count is still 0 is not started.
                        if (qFile != null && qFile.PageCount == 0) return;
                        bool isshowVipMessagebox = true;

                        // Starts the queue count at the selected row's index plus the maximum;
                        // index 4 with a maximum of 3 gives 7.
                        QueueManager.PdfToOhterQueueCount = GridFileList.Rows.IndexOf(GridFileList.SelectedItem) + QueueManager.MaxQueueCount;
                        if (qFile != null && qFile.ChangedState == ChangedState.Changing)
                        {
                            BelvoTiaMessageBox.Show("提示", "正在转换", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            return;
                        }
                        if (qFile != null && !qFile.IsPasswordOk)
                        {
                            BelvoTiaMessageBox.Show("密码错误", qFile.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return; ;
                        }

                        var menuName = FindSelectedMenuCaption();
                        // Merging uses all visible rows, not only the selected one, and needs at
                        // least two rows.
                        if (menuName == "PDF合并")
                        {
                            if (this.GridFileList.Rows.Count < 2)
                            {
                                BtnStart.Text = "开始转换";
                                BelvoTiaMessageBox.Show("提示", "至少需要两个文件才能合并，请添加需要合并的PDF文件！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            BtnStart.Text = "转换中";
                            // Resets the flag so StartMergePdfChanged can show its password
                            // message once.
                            _isShowErrorPwd = false;
                            isshowVipMessagebox = StartMergePdfChanged();

                            //开启线程，检测合并是否成功
                            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                            {
                                // Polls every 100 ms until no row is Changing; CheckIsOk runs on
                                // the UI thread through Invoke.
                                bool success = false;
                                while (!success)
                                {
                                    System.Threading.Thread.Sleep(100);
                                    // The rows are read on the UI thread, so files dropped in or rows
                                    // deleted meanwhile do not change the list under the loop. Once the
                                    // form is gone, Invoke throws and the watcher ends.
                                    try
                                    {
                                        this.Invoke(new MethodInvoker(() => success = CheckIsOk(false)));
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                try
                                {
                                    //调用Invoke，将UI更新的内容放入主线程中更新
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        this.BtnStart.Text = "开始转换";
                                        // The VIP prompt is shown only when StartMergePdfChanged
                                        // reported that the merge started.
                                        if (isshowVipMessagebox)
                                        {
                                            VipManager.IsVipMessageBox(GridFileList);
                                        }
                                    }));
                                }
                                catch
                                {

                                }
                            }))
                            { IsBackground = true }.Start();

                        }
                        else
                        {
                            // Other menus start only the selected row.
                            this.StartChanged(GridFileList.SelectedItem);
                            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                                {
                                    try
                                    {
                                        // Waits on the captured model of the started row; a null
                                        // model ends the wait at once.
                                        bool success = false;
                                        while (!success)
                                        {
                                            System.Threading.Thread.Sleep(100);
                                            // The row that was started is watched, whatever is selected since.
                                            if (qFile != null)
                                            {
                                                success = qFile.ChangedState != ChangedState.Changing;
                                            }
                                            else
                                            {

                                                success = true;
                                            }
                                        }

                                        VipManager.IsVipMessageBox(GridFileList);
                                    }
                                    catch
                                    {

                                    }
                                }))
                            { IsBackground = true }.Start();
                        }
                        return;
                    }
                case "清空列表":
                    {
                        this.ClearList();
                        return;
                    }
                case "设置密码":
                    {
                        using FrmPassword frm = new FrmPassword();
                        if (qFile != null)
                        {
                            // Pre-fills the dialog with the password already stored for this file.
                            frm.Password = qFile.SetPdfPassword;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                qFile.SetPdfPassword = frm.Password;
                                GridFileList.SelectedItem.Tag = qFile;
                                var stateCell = GridFileList.SelectedItem.Cells[5];
                                // Shows "已设置密码" once a non-empty password is entered, or "设置密码"
                                // when the entry is cleared.
                                stateCell.Value = string.IsNullOrEmpty(frm.Password) ? "设置密码" : "已设置密码";
                                // Tests the password against the file; on success the page count
                                // is read using that password.
                                var isok = Geeky_PdfClass.GPdfFocusTools.AcPassrow(qFile.Filename, qFile.SetPdfPassword);
                                if (isok) qFile.PageCount = GPdfFocusTools.GetPageCount(qFile.Filename, qFile.SetPdfPassword);
                                else
                                {
                                    // On failure the cell shows "密码错误", or "设置密码" when the
                                    // password is empty, and PageCount keeps its earlier value.
                                    GridFileList.SelectedItem.Cells[5].Value = "密码错误";
                                    if (qFile.SetPdfPassword == "") GridFileList.SelectedItem.Cells[5].Value = "设置密码";
                                    BelvoTiaMessageBox.Show("密码错误", qFile.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // Rebuilds the page selection as 1..PageCount; 5 pages give
                                // {1,2,3,4,5}.
                                qFile.PageCase = new int[qFile.PageCount];
                                for (int i = 0; i < qFile.PageCase.Length; i++)
                                {
                                    qFile.PageCase[i] = i + 1;
                                }
                                // The page-count column shows the new count, as the state cell's own prompt does.
                                GridFileList.SelectedItem.Cells[3].Value = qFile.PageCount;
                                // Set last; StartChanged, BtnStart_Click and StartMergePdfChanged
                                // all check this flag before converting.
                                qFile.IsPasswordOk = isok;

                            }
                        }
                        return;
                    }

            }
        }
        #endregion

        #region EventS

        /// <summary>
        ///  添加pdf文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Title = "请选择要转换的PDF文件";
            fileDialog.Filter = "PDF文件|*.pdf";
            fileDialog.Multiselect = true;
            // Each chosen file goes through AddPdfFile, so duplicate, empty and locked files are
            // filtered out one by one.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < fileDialog.FileNames.Length; i++)
                {
                    AddPdfFile(fileDialog.FileNames[i]);
                }
            }
        }

        /// <summary>
        ///  选择目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpenDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择PDF文件所在的文件夹";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(fd.SelectedPath))
                {
                    return; ;
                }
                // Directory.GetFiles without a search option reads only the top folder, not
                // subfolders.
                string[] fileNames = Directory.GetFiles(fd.SelectedPath);
                for (int i = 0; i < fileNames.Length; i++)
                {
                    // The extension is the text after the last dot in upper case, so "a.Pdf" gives
                    // "PDF".
                    var fileType = fileNames[i].Substring(fileNames[i].LastIndexOf('.') + 1).ToUpper();
                    if (fileType.Equals("PDF"))
                    {
                        AddPdfFile(fileNames[i]);
                    }
                }
            }
        }
        /// <summary>
        /// 清空列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClearList_Click(object sender, EventArgs e)
        {
            ClearList();
        }

        /// <summary>
        ///  清空列表事件
        /// </summary>
        public void ClearList()
        {
            // An empty list needs no confirmation.
            if (GridFileList.Rows.Count == 0) return;
            // Refuses to clear, with a warning, while any row is converting.
            if (!CheckIsOk(true)) return;
            if (BelvoTiaMessageBox.Show("清空列表", "您确定要清空列表中的所有项目吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                GridFileList.Rows.Clear();
                // Returns to the drop area once the grid is empty.
                belvoTiaTabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        ///  检查列表是否已经完成所有文件转换
        /// </summary>
        /// <param name="isShowDialog"></param>
        /// <returns></returns>
        public bool CheckIsOk(bool isShowDialog = true)
        {
            bool isOk = true;
            // Stops at the first row still Changing; an empty grid counts as finished.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile.ChangedState == ChangedState.Changing)
                {
                    isOk = false;
                    break;
                }
            }
            if (!isOk)
            {
                // The background watchers pass false so that polling never opens a dialog.
                if (isShowDialog)
                {
                    BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        ///  拖拽文件到列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBaseControl1_DragDrop(object sender, DragEventArgs e)
        {

            // The panel and the add icon both route here; each dropped path is filtered by
            // extension the same way as the folder import.
            Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (var item in array)
            {
                //判断文件格式
                var fileFormat = item.ToString().Substring(item.ToString().LastIndexOf('.') + 1).ToUpper();
                if (fileFormat.Equals("PDF"))
                {
                    AddPdfFile(item.ToString());
                }
            }
        }
        /// <summary>
        ///  拖拽文件到列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBaseControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts the drag only when it carries file paths.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        ///  拖拽文件到列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBaseControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }
        #endregion

        #region Private


        /// <summary>
        ///  设置文件子存储路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择PDF文件输出的文件夹";
            // Opens the dialog at the last saved output folder.
            fd.SelectedPath = SystemConfigHelper.SystemConfig.CustomFolderPath;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(fd.SelectedPath))
                {
                    return; ;
                }
                TxtDirectoryPath.Text = fd.SelectedPath;

                // Refreshes the state texts, then persists the chosen folder.
                ChangedFileModelInfo();
                SystemConfigHelper.SystemConfig.CustomFolderPath = TxtDirectoryPath.Text;
                SystemConfigHelper.SaveSystemConfig();
            }
        }


        /// <summary>
        ///  修改文件内容
        /// </summary>
        public void ChangedFileModelInfo()
        {
            // Recomputes every row's state text from the menu and the file's password fields.
            var menuName = FindSelectedMenuCaption();
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                var value = "开始";
                // Under encryption, a file that already needs a password shows "加密文件", and other
                // files show "设置密码" or "已设置密码".
                if (menuName == "PDF加密")
                {
                    if (qFile.IsNeedPassword) value = "加密文件";
                    else value = string.IsNullOrEmpty(qFile.SetPdfPassword) ? "设置密码" : "已设置密码";
                }
                else
                {
                    // Under other menus, a password-protected file shows "已设置密码" when accepted,
                    // "设置密码" when empty and "密码错误" otherwise; a plain file shows "开始".
                    if (qFile.IsNeedPassword)
                    {
                        value = qFile.IsPasswordOk ? "已设置密码" : string.IsNullOrEmpty(qFile.SetPdfPassword) ? "设置密码" : "密码错误";
                    }
                    else value = "开始";
                }
                GridFileList.Rows[i].Cells[5].Value = value;

            }
        }

        /// <summary>
        ///  输出自定义
        /// </summary>
        /// <param name="menuName"></param>
        /// <returns></returns>
        public FileExis GetFileExis(string menuName)
        {
            // Every menu name currently maps to FileExis.None.
            switch (menuName)
            {
                default: return FileExis.None;
            }
        }

        /// <summary>
        /// 根据输出类型获取扩展名
        /// </summary>
        /// <param name="exis"></param>
        /// <returns></returns>
        public string GetFileExis(FileExis exis)
        {
            // Image formats and any unlisted value map to an empty string; the document formats
            // and text map to their extensions.
            switch (exis)
            {
                case FileExis.DOC: return ".doc";
                case FileExis.DOCX: return ".docx";
                case FileExis.EXCEL: return ".xls";
                case FileExis.PPT: return ".ppt";
                case FileExis.HTML: return ".html";
                case FileExis.JPG: return "";
                case FileExis.PNG: return "";
                case FileExis.BMP: return "";
                case FileExis.GIF: return "";
                case FileExis.TIFF: return "";
                case FileExis.EMF: return "";
                case FileExis.WMF: return "";
                case FileExis.TXT: return ".txt";

            }
            return "";
        }





        /// <summary>
        ///  选择文件存储方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RbCustomFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the choice, then refreshes the state texts.
            SystemConfigHelper.SystemConfig.IsCustomFolder = RbCustomFolder.Checked;
            SystemConfigHelper.SaveSystemConfig();
            ChangedFileModelInfo();
        }




        /// <summary>
        ///  开始转换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            bool isshowVipMessagebox = true;
            // The button text doubles as a busy flag: only "开始转换" proceeds, so a second click
            // while converting returns at once.
            if (this.BtnStart.Text != "开始转换") return;
            BtnStart.Text = "转换中";
            //默认开启3队列
            QueueManager.PdfToOhterQueueCount = QueueManager.MaxQueueCount;
            var menuName = FindSelectedMenuCaption();
            if (menuName == "PDF合并")
            {
                // Merging needs at least two rows; the button text is restored before returning.
                if (this.GridFileList.Rows.Count < 2)
                {
                    BtnStart.Text = "开始转换";
                    BelvoTiaMessageBox.Show("提示", "至少需要两个文件才能合并，请添加需要合并的PDF文件！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isshowVipMessagebox = false;
                    return;
                }
                _isShowErrorPwd = false;
                isshowVipMessagebox = StartMergePdfChanged();

            }
            else
            {

                _isShowErrorPwd = false;
                // This loop only reports the first password problem, once, and then stops; the
                // start loop below still runs, and StartChanged marks such rows Changed.
                for (int i = 0; i < GridFileList.Rows.Count; i++)
                {
                    QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                    if (!qFile.IsPasswordOk)
                    {
                        if (!_isShowErrorPwd)
                        {
                            _isShowErrorPwd = true;
                            BelvoTiaMessageBox.Show("密码错误", qFile.SetPdfPassword == "" ? "列表文件中有加密文件密码为空，请设置密码" : "列表文件中有加密文件密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        break;
                    }
                    if (menuName == "PDF加密" && string.IsNullOrEmpty(qFile.SetPdfPassword))
                    {
                        if (!_isShowErrorPwd)
                        {
                            _isShowErrorPwd = true;
                            BelvoTiaMessageBox.Show("密码错误", qFile.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // In the encryption case with no password, the queue count is raised
                            // by one.
                            System.Threading.Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount);
                        }
                        break;
                    }

                }
                for (int i = 0; i < GridFileList.Rows.Count; i++)
                {
                    // Hidden rows and rows with a page count of 0 are skipped, and each skip
                    // raises the queue count by one; a maximum of 3 with two skips gives 5.
                    if (!GridFileList.Rows[i].RowControl.Visible) { System.Threading.Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount); continue; }
                    QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                    if (qFile != null)
                    {

                        if (qFile.PageCount == 0) { System.Threading.Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount); continue; }
                    }
                    StartChanged(GridFileList.Rows[i]);
                }
            }

            //开启线程，检测是否转换完成
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                // Polls every 100 ms until no row is Changing, then restores the button text on
                // the UI thread.
                bool success = false;
                while (!success)
                {
                    System.Threading.Thread.Sleep(100);
                    // The rows are read on the UI thread, so files dropped in or rows deleted
                    // meanwhile do not change the list under the loop. Once the form is gone,
                    // Invoke throws and the watcher ends.
                    try
                    {
                        this.Invoke(new MethodInvoker(() => success = CheckIsOk(false)));
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                try
                {
                    //调用Invoke，将UI更新的内容放入主线程中更新
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.BtnStart.Text = "开始转换";
                        if (isshowVipMessagebox) VipManager.IsVipMessageBox(GridFileList);
                    }));
                }
                catch
                {

                }
            }))
            { IsBackground = true }.Start();


        }

        /// <summary>
        /// //合并pdf文件事件
        /// </summary>
        /// <returns></returns>
        public bool StartMergePdfChanged()
        {
            // Collects the file and password of each visible row in grid order, which is the order
            // passed to the merge.
            List<Geeky_PdfClass.CombinePDFinfo> infos = new List<Geeky_PdfClass.CombinePDFinfo>();
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                if (!GridFileList.Rows[i].RowControl.Visible) continue;
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile != null)
                {
                    // A rejected password stops the merge before any row is marked Changing and
                    // returns false, so callers skip the VIP prompt.
                    if (!qFile.IsPasswordOk)
                    {
                        if (!_isShowErrorPwd)
                        {
                            _isShowErrorPwd = true;
                            BelvoTiaMessageBox.Show("合并失败", qFile.SetPdfPassword == "" ? "有文件密码为空，请先设置密码" : "有文件密码错误，请重新输入！", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        return false;
                    }
                    infos.Add(new CombinePDFinfo() { PdfFile = qFile.Filename, Pass = qFile.SetPdfPassword });
                }
            }

            // filesStr holds the entries' ToString text joined by "；" and is used only in the log
            // line.
            CombinePDFinfo[] files = new CombinePDFinfo[infos.Count];
            string filesStr = "";
            for (int i = 0; i < infos.Count; i++)
            {
                files[i] = infos[i];
                filesStr += infos[i] + "；";
            }
            // The output path is built once, from the first eligible row's folder or from the
            // custom folder, as "合并Pdf.pdf" passed through GetOutFile.
            string outFile = "";
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {

                if (!GridFileList.Rows[i].RowControl.Visible) continue;
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile != null)
                {
                    // Rows already converting keep their own state and output name.
                    if (qFile.ChangedState == ChangedState.Changing) continue;
                    if (outFile == "")
                    {
                        outFile = "合并Pdf.pdf";
                        outFile = Path.Combine(RbCustomFolder.Checked ? TxtDirectoryPath.Text : Path.GetDirectoryName(qFile.Filename), outFile);
                        outFile = IoHelper.GetOutFile(outFile);

                    }
                    // Marking each row Changing makes the watcher threads wait for the merge to
                    // finish.
                    qFile.ChangedState = ChangedState.Changing;
                    GridFileList.Rows[i].Tag = qFile;
                    qFile.ToFileExis = FileExis.PDF;
                    qFile.OutFileName = outFile;
                    qFile.OutFileName = IoHelper.GetOutFile(qFile.OutFileName);
                    GridFileList.Rows[i].Tag = qFile;
                    // Rows that need a password are marked Changing, but their cell is not told to
                    // start.
                    if (qFile.IsNeedPassword) continue;
                    QFileStateItem cell = GridFileList.Rows[i].Cells[5].CellControl as QFileStateItem;
                    if (cell != null)
                    {
                        cell.StartMergeToPdf(files);
                    }
                }
            }

            // The merge itself runs on a background thread, so this method returns true as soon as
            // the rows are marked.
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                string msg = "";
                LogHelper.AddLog(string.Format("将PDF文件集合：{0} 合并为一个PDF", filesStr), "PDF合并");

                // OutMsg turns the merge result into the message that is passed to every row.
                msg = QTemplate.QFileStateItem.OutMsg(GeDocumentTools.CombinePDFDocuments(files, outFile));

                // Every visible row's cell receives the same files and message, whether or not
                // StartMergeToPdf was called on it.
                for (int i = 0; i < GridFileList.Rows.Count; i++)
                {

                    if (!GridFileList.Rows[i].RowControl.Visible) continue;
                    QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                    if (qFile != null)
                    {
                        QFileStateItem cell = GridFileList.Rows[i].Cells[5].CellControl as QFileStateItem;
                        if (cell != null)
                        {
                            cell.EndMergeToPdf(files, msg);
                        }
                    }
                }
            }))
            { IsBackground = true }.Start();
            return true;
        }

        #endregion

        /// <summary>
        ///  跳转到帮助链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddress_Click(object sender, EventArgs e)
        {
            // Opens the Tag set by GetCustomer, with a fixed fallback when the Tag is null.
            IoHelper.OpenShell(BtnAddress.Tag == null ? "http://www.baidu.com" : BtnAddress.Tag.ToString());
        }

        /// <summary>
        ///  打开账户VIP界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBuyVip_Click(object sender, EventArgs e)
        {
            // Delegates to the base form's login or VIP screen.
            ShowLoginOrVip();
        }
    }
}
