/*
 * Event handlers and helpers for the PDF conversion form: they manage the file grid, where each
 * row's Tag holds a QFileModel, and they start conversion. Clearing the list and the end of a run
 * both rely on CheckIsOk, which reports whether any model is still in the Changing state. The
 * start button's text doubles as a running flag. BtnStart_Click sets it and hands each eligible
 * row to StartChanged, and a background thread polls CheckIsOk on the UI thread until no row is
 * converting, then restores the text. Menu names map to FileExis values and those map to file
 * suffixes, with the radio buttons choosing the sub-format.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using AldaDex.Properties;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using AldaDex.QTemplate;
using BelvoTia.IControl;

namespace AldaDex.FrmPart
{
    public partial class FrmMainPdf : FrmBaseStyle
    {
        private void BtnClearList_Click(object sender, EventArgs e)
        {
            ClearList();
        }

        public void ClearList()
        {
            // An empty grid returns silently, before the busy check, so no dialog appears.
            if (GridFileList.Rows.Count==0)
            {
                return;
            }
            // Refuses while any row is converting; CheckIsOk shows its own warning in that case.
            if (!CheckIsOk())
            {
                return;
            }
            if (BelvoTiaMessageBox.Show("清空列表", "您确定要清空列表中的所有项目吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                GridFileList.Rows.Clear();
                // After clearing, the tab control goes back to its first page.
                belvoTiaTabControl1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 是否操作
        /// </summary>
        public bool CheckIsOk(bool isShowDialog=true)
        {
            // Scans rows in order and stops at the first model whose state is Changing; a grid
            // with no rows counts as ready.
            bool isOk =true ;
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {

                QFileModel model = GridFileList.Rows[i].Tag as QFileModel;
                if (model.ChangedState==ChangedState.Changing)
                {
                    isOk = false;
                    break;
                }
            }

            if (!isOk)
            {
                // The polling thread passes false so the warning is not raised on every 100 ms
                // check.
                if (isShowDialog)
                {
                    BelvoTiaMessageBox.Show("警告", "当前列表中有文件正在转换！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                return false;
            }
            return true;
        }
        private void dSkinBaseControl1_DragDrop(object sender, DragEventArgs e)
        {
            Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (Object o in array)
            {
                // Takes the text after the last dot, upper-cased, so "C:\a.b.pdf" gives "PDF".
                // With no dot, LastIndexOf returns -1, the substring starts at 0 and the whole
                // path is compared.
                string fileType = o.ToString().Substring(o.ToString().LastIndexOf('.') + 1).ToUpper();
                // Only PDF files are added; other dropped items are ignored without notice.
                if (fileType.Equals("PDF"))
                {
                   AddPdfFile(o.ToString());
                }
            }
        }

        private void dSkinBaseControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only file drops; anything else gets no drop effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void dSkinBaseControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {

            using FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "请选择PDF文件输出的文件夹";
            // Opens at the folder saved from the previous choice.
            folderDialog.SelectedPath = SystemConfigHelper.SystemConfig.CustomFolderPath;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(folderDialog.SelectedPath))
                {
                    return;
                }
                TxtDirectoryPath.Text = folderDialog.SelectedPath;
                ChangedFileModelInfo();

                //记录上一次选择的文件夹
                SystemConfigHelper.SystemConfig.CustomFolderPath= TxtDirectoryPath.Text;
                SystemConfigHelper.SaveSystemConfig();
            }
        }
        /// <summary>
        /// 设置文件转换模型的信息
        /// </summary>
        public void ChangedFileModelInfo()
        {

            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                var row = GridFileList.Rows[i];
                QFileModel model = row.Tag as QFileModel;
                row.Tag = model;
            }
        }
        /// <summary>
        /// 获取当前一级菜单所对应的文件类型
        /// </summary>
        public FileExis GetFileExis(string menuName)
        {
            

            // Upper-casing lets a name such as "文件转Word" match the "WORD" case; the Chinese
            // characters are unaffected.
            switch (menuName.ToUpper())
            {
                    //word
                case "文件转WORD":
                    // The Word target depends on the DOCX radio button: DOCX when it is checked,
                    // otherwise DOC.
                    if (RbDocx.Checked)
                    {
                        return FileExis.DOCX;
                    }
                    return FileExis.DOC;
                case "文件转EXCEL":
                    return FileExis.EXCEL;
                case "文件转PPT":
                    return FileExis.PPT;
                case "文件转HTML":
                    return FileExis.HTML;
                case "文件转图片":

                    // The image radio buttons are tested in this fixed order and the first checked
                    // one wins; if none is checked, the case breaks out and None is returned.
                    if (RbJPG.Checked)
                    {
                        return FileExis.JPG;
                    }
                    if (RbPNG.Checked)
                    {
                        return FileExis.PNG;
                    }
                    if (RbBMP.Checked)
                    {
                        return FileExis.BMP;
                    }
                    if (RbGIF.Checked)
                    {
                        return FileExis.GIF;
                    }
                    if (RbTIF.Checked)
                    {
                        return FileExis.TIFF;
                    }
                    if (RbEMF.Checked)
                    {
                        return FileExis.EMF;
                    }
                    if (RbWMF.Checked)
                    {
                        return FileExis.WMF;
                    }

                    break;
                case "文件转TXT":
                    return FileExis.TXT;
            }

            // Any unrecognised menu name also ends here.
            return FileExis.None;
        }
        /// <summary>
        /// 获得文件后缀名
        /// </summary>
        public string GetFileExis(FileExis exis)
        {
            // Maps the target to a dot-prefixed suffix; EXCEL gives ".xls" and PPT gives ".ppt".
            switch (exis)
            {
                case FileExis.DOC:
                    return ".doc";
                case FileExis.DOCX:
                    return ".docx";
                case FileExis.EXCEL:
                    return ".xls";
                case FileExis.PPT:
                    return ".ppt";
                case FileExis.HTML:
                    return ".html";
                case FileExis.JPG:
                    return "";
                case FileExis.PNG:
                    return "";
                case FileExis.BMP:
                    return "";
                case FileExis.GIF:
                    return "";
                case FileExis.TIFF:
                    return "";
                case FileExis.EMF:
                    return "";
                case FileExis.WMF:
                    return "";
                case FileExis.TXT:
                    return ".txt";
            }
            return "";
        }
        private void RbCustomFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the radio state in the shared config and saves it at once, then refreshes the
            // row models.
            SystemConfigHelper.SystemConfig.IsCustomFolder = RbCustomFolder.Checked;
            SystemConfigHelper.SaveSystemConfig();
            ChangedFileModelInfo();
        }

        private void RbDocx_CheckedChanged(object sender, EventArgs e)
        {
            ChangedFileModelInfo();
        }

        /// <summary>
        /// 开始转换
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // While the button text reads anything other than the start text, a run is in progress
            // and a second click does nothing.
            if (BtnStart.Text!="开始转换")
            {
                
                return;
            }
           
            BtnStart.Text = "转换中";
            // Reset at the start of each run so the password warning can appear once per run.
            _isShowErrorPwd = false;
            // Resets the shared queue counter to its maximum before any row starts.
            QueueManager.PdfQueueCount = QueueManager.MaxQueueCount;
         
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                QFileModel model = GridFileList.Rows[i].Tag as QFileModel;
                // Only the first row whose password check failed raises the dialog, and this scan
                // stops there.
                if (!model.IsPasswordOk)
                {
                    if (!_isShowErrorPwd)
                    {
                        _isShowErrorPwd = true;
                        // The message depends on whether the model's stored password is empty or
                        // merely wrong.
                        BelvoTiaMessageBox.Show("密码错误",model.SetPdfPassword == "" ? "列表文件中有加密文件密码为空，请设置密码" : "列表文件中有加密文件密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    

                    
                    break;
                }
            }
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                // Hidden rows are not started; the shared counter is incremented atomically for
                // each one, as it is for rows with zero pages.
                if (!GridFileList.Rows[i].RowControl.Visible)
                {
                    Interlocked.Increment(ref QueueManager.PdfQueueCount);
                    continue;
                }
                var model = GridFileList.Rows[i].Tag as QFileModel;
                // A null model does not meet this test, so such a row still goes to StartChanged.
                if (model!=null&&model.PageCount==0)
                {
                    Interlocked.Increment(ref QueueManager.PdfQueueCount);
                    continue;
                }
                else
                {
                    StartChanged(GridFileList.Rows[i]);
                }
            }
            // The watcher waits until no row is Changing and then restores the UI.
            System.Threading.Thread theradThreadControl = new System.Threading.Thread(() =>
            {
               
                bool isOk = false;//检测所有任务处理完成
                while (!isOk)
                {
                    // Polls every 100 ms, running the check on the UI thread without its dialog.
                    Thread.Sleep(100);
                    // The rows are read on the UI thread, so files dropped in or rows deleted
                    // meanwhile do not change the list under the loop. Once the form is gone,
                    // Invoke throws and the watcher ends.
                    try
                    {
                        this.Invoke(new MethodInvoker(() => isOk = CheckIsOk(false)));
                    }
                    catch (Exception)
                    {
                        return;
                    }

                }
                // Errors here, such as the form having been disposed, are swallowed so the
                // background thread ends quietly.
                try
                {
                    // Once all rows are done, the button text returns to the start text, which
                    // allows a new run. The grid is then passed to VipManager and a full garbage
                    // collection is forced.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        BtnStart.Text = "开始转换";
                        VipManager.IsVipMessageBox(GridFileList);
                        GC.Collect();
                        

                    }));
                }
                catch (Exception)
                {
                    
                }

            });
            theradThreadControl.IsBackground = true;//关闭退出线程跟随关闭
            theradThreadControl.Start();
        }

        private void BtnAddress_Click(object sender, EventArgs e)
        {
            // Opens the address stored in the button's Tag, or a fixed default when the Tag is
            // null.
            IoHelper.OpenShell(BtnAddress.Tag==null? "http://www.baidu.com" : BtnAddress.Tag.ToString());
        }

        private void BtnBuyVip_Click(object sender, EventArgs e)
        {
            ShowLoginOrVip();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
