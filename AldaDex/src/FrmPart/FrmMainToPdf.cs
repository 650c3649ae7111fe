/*
 * Collects non-PDF files into a grid, through a file dialog or drag and drop, and converts them to
 * PDF. AddFile checks each file and builds one row whose Tag holds its QFileModel and whose cells
 * are template controls. BtnStart_Click passes each counted row to StartChanged, which marks it
 * Changing, works out the output path and gives the state cell a queue slot. A background thread
 * polls CheckIsOk until no row is Changing, then resets the button. CheckIsOk also guards closing
 * the window and clearing the list, and the output-folder choice is saved to SystemConfig whenever
 * it changes.
 */
using DSkin.Controls;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using AldaDex.QTemplate;
using System;
using System.IO;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    /// <summary>
    /// 其他文件转PDF：Word、Excel、PPT、HTML、TXT、图片转为PDF
    /// </summary>
    public partial class FrmMainToPdf : FrmBaseStyle
    {
        #region 成员变量
        /// <summary>
        ///  列表的数据列。AddFile 的单元格顺序与之相同：2 页数，3 页码选择（QFilePageCount 按列 3 找它），4 状态
        /// </summary>
        string[] columns = new string[] { "编号", "文件名称", "页数", "页码选择", "状态", "打开", "输出", "删除" };
        /// <summary>
        /// Width of each column, in the same order as columns: eight entries, one per column.
        /// </summary>
        int[] columnsWidth = new int[] { 60, 200, 60, 110, 220, 60, 60, 60 };
        /// <summary>
        /// Maximum widths in the same order; only the file-name column differs from columnsWidth,
        /// with 0.
        /// </summary>
        int[] columnsMaxWidth = new int[] { 60, 0, 60, 110, 220, 60, 60, 60 };
        #endregion

        /// <summary>
        ///  构造函数
        /// </summary>
        public FrmMainToPdf()
        {
            // Creates the designer controls, so it must run before the lines below that use them.
            InitializeComponent();
            this.CloseBox.MouseClick += (s, e) =>
            {
                // Asks only while a row converts; Cancel keeps the window open.
                if (!CheckIsOk(false))
                {
                    e.Handled = BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换,是否继续关闭？", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) != DialogResult.OK;
                }
            };
            IsShowLogin = true;
            // Page 0 is the drop area, page 1 the file list; the headers are hidden.
            belvoTiaTabControl1.ItemSize = new System.Drawing.Size(1, 1);
            // Builds the eight grid columns from the three parallel arrays; the cells in AddFile
            // must follow the same order.
            BelvoTia.IHelper.IControlHelper.CreatColumn(GridFileList, columns, columnsWidth, columnsMaxWidth);
            // Restores the saved output folder and mode; StartChanged reads these controls when a
            // row starts.
            TxtDirectoryPath.Text = SystemConfigHelper.SystemConfig.CustomFolderPath;
            RbCustomFolder.Checked = SystemConfigHelper.SystemConfig.IsCustomFolder;
        }

        /// <summary>
        ///  添加文件：只收 IoHelper.GetFileExisType 认识的非PDF文件
        /// </summary>
        public void AddFile(string fileName)
        {
            // Unknown types come back as None and PDFs are refused too, so a drop of mixed files
            // keeps only the convertible ones, with no message for the rest.
            var exis = IoHelper.GetFileExisType(fileName);
            if (exis == FileExis.None || exis == FileExis.PDF) return;
            // A path already in the list is skipped without a message.
            if (IsHaveFile(fileName)) return;
            // A zero-byte file cannot be converted, so the user is told and no row is added.
            if (IoHelper.GetFileSize(fileName) == 0)
            {
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否是有效文件或是否已损坏！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A file that another program holds open is refused the same way; it is not retried
            // later.
            if (IoHelper.IsFileInUse(fileName))
            {
                BelvoTiaMessageBox.Show("提示", string.Format("请检查文件：\r\n【{0}】\r\n是否被其他程序占用！", Path.GetFileName(fileName)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // QFilePageCount counts the pages and fills PageCase and the page range once loaded.
            QFileModel qFile = new QFileModel() { Filename = fileName };
            // StartChanged reads the state control from cell index 4, so the cells must be added
            // in the order shown.
            DSkinGridListRow qRow = new DSkinGridListRow() { Height = 43 };
            // The number is the row count before the add plus one; for example, with two rows
            // already listed the new row shows 3.
            qRow.Cells.Add(new DSkinGridListCell() { Value = (GridFileList.Rows.Count + 1), Template = typeof(QFileLabel) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = Path.GetFileName(fileName), Template = typeof(QFileNameItem) });
            // Until QFilePageCount has counted the pages, BtnStart_Click treats a PageCount of 0
            // as not ready and skips the row.
            qRow.Cells.Add(new DSkinGridListCell() { Value = qFile.PageCount, Template = typeof(QFilePageCount) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = "1-1", Template = typeof(QFilePageSelected) });
            // The state cell's control runs the conversion later, through StartToPdf.
            qRow.Cells.Add(new DSkinGridListCell() { Value = "开始", Template = typeof(QFileStateItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = "打开", Template = typeof(QFileControlItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = "输出", Template = typeof(QFileControlItem) });
            qRow.Cells.Add(new DSkinGridListCell() { Value = "删除", Template = typeof(QFileControlItem) });
            // The model travels in the Tag, and IsHaveFile, StartChanged, CheckIsOk and
            // BtnStart_Click read it back from there.
            qRow.Tag = qFile;
            GridFileList.Rows.Add(qRow);
            // Load is triggered only after Rows.Add, so each template control loads once its row
            // belongs to the grid; for the page-count cell this starts the count.
            for (int i = 0; i < qRow.Cells.Count; i++)
            {
                qRow.Cells[i].CellControl.TriggerLoad();
            }
            // This line runs only when a row was added, so a batch in which every file was refused
            // leaves the drop page showing.
            belvoTiaTabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// 判断是否已经添加过（不分大小写）
        /// </summary>
        public bool IsHaveFile(string fileName)
        {
            // A linear scan; rows whose Tag is not a QFileModel are ignored.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile == null) continue;
                // Both sides are upper-cased, so C:\A.doc and c:\a.DOC match, while two different
                // path strings for one file do not.
                if (qFile.Filename.ToUpper().Equals(fileName.ToUpper())) { return true; }
            }
            return false;
        }

        /// <summary>
        ///  开始转换一行：源文件类型、输出文件名（选定的文件夹 + 文件名.pdf），再排队转换
        /// </summary>
        public void StartChanged(DSkinGridListRow row)
        {
            var qFile = row.Tag as QFileModel;
            if (qFile == null) return;
            // A row that is already Changing is left alone, so starting it a second time does not
            // queue it twice.
            if (qFile.ChangedState == ChangedState.Changing) return;
            // The state is set first, so CheckIsOk sees the row as busy straight away.
            qFile.ChangedState = ChangedState.Changing;
            qFile.ToFileExis = IoHelper.GetFileExisType(qFile.Filename);
            // For example, D:\in\report.docx gives D:\in\report.pdf in original-folder mode, and
            // E:\out\report.pdf with the custom folder E:\out. The controls are read at this
            // point, so changing them only affects rows started later.
            var outName = Path.Combine(RbCustomFolder.Checked ? TxtDirectoryPath.Text : Path.GetDirectoryName(qFile.Filename), Path.GetFileNameWithoutExtension(qFile.Filename) + ".pdf");
            qFile.OutFileName = IoHelper.GetOutFile(outName);
            row.Tag = qFile;
            // Cell index 4 is the state column added by AddFile.
            QFileStateItem cell = row.Cells[4].CellControl as QFileStateItem;
            if (cell != null)
            {
                // QueueId is the row index; StartToPdf waits for it against ToPdfQueueCount.
                cell.QueueId = GridFileList.Rows.IndexOf(row);
                cell.StartToPdf();
            }
        }

        /// <summary>
        ///  开始转换按钮
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // The button text is the busy flag; the watcher thread sets it back.
            if (this.BtnStart.Text != "开始转换") return;
            BtnStart.Text = "转换中";
            //默认开启3队列
            QueueManager.ToPdfQueueCount = QueueManager.MaxQueueCount;
            // Rows whose PageCount is still 0 (still being counted) are not started. Each one
            // raises ToPdfQueueCount by one to match the index gap it leaves, since QueueId is
            // the row index.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                // For example, with MaxQueueCount 3 and row 1 still counting, ToPdfQueueCount ends
                // at 4 and rows 0, 2, 3 and 4 are started.
                if (qFile != null && qFile.PageCount == 0) { System.Threading.Interlocked.Increment(ref QueueManager.ToPdfQueueCount); continue; }
                StartChanged(GridFileList.Rows[i]);
            }

            //开启线程，检测是否转换完成
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                bool success = false;
                while (!success)
                {
                    // Polls every 100 ms with no timeout, until no row is Changing or the form is
                    // gone.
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
                    // Back on the UI thread, resets the button text so the next click is accepted,
                    // then passes the grid to VipManager.IsVipMessageBox.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.BtnStart.Text = "开始转换";
                        VipManager.IsVipMessageBox(GridFileList);
                    }));
                }
                catch
                {
                }
            }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        ///  返回主界面
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // A minimised or maximised main window is first restored to normal; this form stays
            // open.
            if (Program.FrmMain.WindowState != FormWindowState.Normal)
            {
                Program.FrmMain.WindowState = FormWindowState.Normal;
            }
            Program.FrmMain.Activate();
        }

        /// <summary>
        ///  添加文件
        /// </summary>
        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "请选择要转换的文件";
            // The filter only limits what the dialog lists; AddFile checks every chosen file
            // again.
            fileDialog.Filter = "Word、Excel、PPT、HTML、TXT、图片|*.doc;*.docx;*.xls;*.ppt;*.html;*.txt;*.jpg;*.png;*.bmp;*.gif;*.tiff;*.emf;*.wmf";
            fileDialog.Multiselect = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Files are added one at a time, so a refused file shows its message and the
                // remaining files are still tried.
                for (int i = 0; i < fileDialog.FileNames.Length; i++)
                {
                    AddFile(fileDialog.FileNames[i]);
                }
            }
        }

        /// <summary>
        /// 清空列表
        /// </summary>
        private void BtnClearList_Click(object sender, EventArgs e)
        {
            ClearList();
        }

        /// <summary>
        ///  清空列表事件
        /// </summary>
        public void ClearList()
        {
            // An empty list returns at once, with no question.
            if (GridFileList.Rows.Count == 0) return;
            // While any row is converting, a warning is shown and nothing is cleared.
            if (!CheckIsOk(true)) return;
            if (BelvoTiaMessageBox.Show("清空列表", "您确定要清空列表中的所有项目吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Returns to the drop page, since the list page is now empty.
                GridFileList.Rows.Clear();
                belvoTiaTabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        ///  检查列表是否已经完成所有文件转换
        /// </summary>
        public bool CheckIsOk(bool isShowDialog = true)
        {
            // Stops at the first Changing row; an empty list counts as finished.
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel qFile = GridFileList.Rows[i].Tag as QFileModel;
                if (qFile.ChangedState == ChangedState.Changing)
                {
                    // The close box and the watcher thread pass false, so they can check without a
                    // dialog.
                    if (isShowDialog)
                    {
                        BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///  拖拽文件到列表；AddFile 跳过不支持的类型
        /// </summary>
        private void dSkinBaseControl1_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is an array of paths; each one goes through AddFile, which applies its
            // own checks.
            Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (var item in array)
            {
                AddFile(item.ToString());
            }
        }

        /// <summary>
        /// File drags show the Link cursor on entry, and DragOver then sets the effect to All; any
        /// other data gets None, so it cannot be dropped.
        /// </summary>
        private void dSkinBaseControl1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void dSkinBaseControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        ///  选择输出文件夹，并记住它
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择PDF文件输出的文件夹";
            // The dialog opens in the saved folder.
            fd.SelectedPath = SystemConfigHelper.SystemConfig.CustomFolderPath;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // An empty selection leaves the previous folder in place.
                if (string.IsNullOrEmpty(fd.SelectedPath)) return;
                TxtDirectoryPath.Text = fd.SelectedPath;
                // Saved at once, so the constructor can restore the folder next time.
                SystemConfigHelper.SystemConfig.CustomFolderPath = TxtDirectoryPath.Text;
                SystemConfigHelper.SaveSystemConfig();
            }
        }

        /// <summary>
        ///  选择文件存储方式（原文件夹 / 自定义）
        /// </summary>
        private void RbCustomFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved at once; StartChanged reads the radio button itself, not the
            // config.
            SystemConfigHelper.SystemConfig.IsCustomFolder = RbCustomFolder.Checked;
            SystemConfigHelper.SaveSystemConfig();
        }
    }
}
