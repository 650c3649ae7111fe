/*
 * A grid cell that shows a file-type icon beside the file's name and opens the file when the name
 * is clicked. The row's Tag, a QFileModel, is the state every part reads: the icon choice, the row
 * mouse handlers and the click all look it up at the moment they run. OnLoad fills the label and
 * icon and hooks the row's mouse events so encrypted rows stay pink. A click sends files that
 * IoHelper reports as JPG to one picture viewer shared by every cell through a static field, and
 * sends all other files to the shell.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.QHelper;
using AldaDex.Properties;
using AldaDex.QModel;
using BelvoTia.IHelper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    /// <summary>
    /// File-name cell showing a type icon and a clickable name. Encrypted files get a lock icon and
    /// a pink row.
    /// </summary>
    public class QFileNameItem : DSkin.Controls.DSkinGridListCellTemplate
    {
        //图片查看窗体
        private static PictureBrowseForm _pictureBrowseForm;

        /// <summary>
        /// Docked left, it holds the type icon that GetFileIcon supplies on load and again whenever
        /// ChangedIco is called.
        /// </summary>
        private DuiPictureBox duiPictureBox1;
        /// <summary>
        /// Docked left after the icon, it carries the cell text; its hover and click handlers are
        /// attached in InitializeComponent.
        /// </summary>
        private DuiLabel duiLabel1;
        //设计器需要的Dispose方法
        private System.ComponentModel.IContainer components = null;

        //设计器需要的构造方法
        public QFileNameItem()
        {
            // Builds both controls with designer placeholder text and icon; OnLoad replaces them
            // with the row's real values.
            InitializeComponent();
        }

        /// <summary>
        /// 文件类型图标
        /// </summary>
        public void ChangedIco()
        {
            // Recomputes the icon from the row model's file name and IsNeedPassword. Call this
            // after either one changes.
            this.duiPictureBox1.BackgroundImage = GetFileIcon();
        }
        //设计器需要的Load方法
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The label, icon and row handlers below are set up only when Loaded is false.
            if (this.Loaded)
            {
                //进入设计模式
            }
            else
            {
                // Cell.Value must not be null here, or ToString throws before anything else is set
                // up.
                this.duiLabel1.Text = Cell.Value.ToString();
                this.duiLabel1.ToolTip = $"打开文件：{this.duiLabel1.Text}";
                // The icon comes from the row Tag's Filename, not from the label text, so the two
                // are read from different sources.
                this.duiPictureBox1.BackgroundImage = GetFileIcon();
                //设置列宽度，以单元格内容计算
                this.Width = Cell.ContentSize.Width;//当前滚动列的根据内容动态计算
                                                    //加密文件 设置背景颜色
                                                    //行通过鼠标事件
                Cell.DSkinGridListRow.RowControl.MouseEnter += (a, b) =>
                {
                    // Tag is read when the event fires, so a model placed in Tag after load is the
                    // one checked.
                    var item = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                    if (item != null && item.IsNeedPassword)
                    {
                        // The same pink, ARGB 255,217,217, is used by every encrypted-row handler
                        // in this class.
                        this.Cell.DSkinGridListRow.RowControl.BackColor = System.Drawing.Color.FromArgb(255, 217, 217);
                    }
                };
                // On mouse down, every encrypted row in the whole grid gets the pink color again,
                // not just this one.
                Cell.DSkinGridListRow.RowControl.MouseDown += (a, b) =>
                {
                    //列表
                    DSkinGridList dsGrid = this.HostControl as DSkinGridList;
                    // Walks every row of the host grid, not just this one; rows whose Tag is not a
                    // QFileModel are skipped.
                    for (int i = 0; i < dsGrid.Rows.Count; i++)
                    {
                        var item = dsGrid.Rows[i].Tag as QFileModel;
                        if (item != null && item.IsNeedPassword)
                        {
                            dsGrid.Rows[i].RowControl.BackColor = System.Drawing.Color.FromArgb(255, 217, 217);
                        }
                    }
                };
                // Reapplies the pink color when the mouse leaves an encrypted row.
                Cell.DSkinGridListRow.RowControl.MouseLeave += (a, b) =>
                {
                    // The lookup happens again at event time, as in MouseEnter.
                    var item = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                    if (item != null && item.IsNeedPassword)
                    {
                        this.Cell.DSkinGridListRow.RowControl.BackColor = System.Drawing.Color.FromArgb(255, 217, 217);
                    }
                };
            }
        }

        /// <summary>
        /// 根据文件名获取文件图片图标
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Image GetFileIcon()
        {
            // Returns null, meaning no icon, when the row has no file model or the extension is
            // not listed.
            var item = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            // With no model there is no file name to read, so the picture box ends up with no
            // image.
            if (item == null)
            {
                return null;
            }
            //加密文件 设置背景颜色
            switch (item.Filename.Substring(item.Filename.LastIndexOf('.') + 1).ToUpper())
            {
                // The extension is the text after the last dot, upper-cased, so "report.Pdf" gives
                // "PDF". A name with no dot makes LastIndexOf return -1, the substring start 0,
                // and the whole name is used, so "README" falls to default.
                case "PDF":
                    // Encrypted PDFs also turn the row pink here, so building the icon has this
                    // side effect.
                    if (item.IsNeedPassword)
                    {
                        //加密
                        this.Cell.DSkinGridListRow.RowControl.BackColor = System.Drawing.Color.FromArgb(255, 217, 217);
                        // Lock variants differ only by the padlock; each type keeps its own base
                        // icon.
                        return Resources.icon_pdf_list_lock;
                    }
                    else
                    {
                        return Resources.icon_pdf_list;
                    }
                // XLS, XLSX and EXCEL all map to the same pair of spreadsheet icons.
                case "XLS":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_execl_list_lock;
                    }
                    else
                    {
                        return Resources.icon_execl_list;
                    }
                case "XLSX":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_execl_list_lock;
                    }
                    else
                    {
                        return Resources.icon_execl_list;
                    }
                // DOC and DOCX share the document icon pair.
                case "DOC":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_word_list_lock;
                    }
                    else
                    {
                        return Resources.icon_word_list;
                    }
                case "DOCX":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_word_list_lock;
                    }
                    else
                    {
                        return Resources.icon_word_list;
                    }
                case "EXCEL":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_execl_list_lock;
                    }
                    else
                    {
                        return Resources.icon_execl_list;
                    }
                // Only PPT is listed, so a PPTX name falls through to default and gets no icon.
                case "PPT":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_ppt_list_lock;
                    }
                    else
                    {
                        return Resources.icon_ppt_list;
                    }
                // HTML and HTM share one icon pair.
                case "HTML":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_html_list_lock;
                    }
                    else
                    {
                        return Resources.icon_html_list;
                    }
                case "HTM":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_html_list_lock;
                    }
                    else
                    {
                        return Resources.icon_html_list;
                    }
                // JPG, PNG, BMP, GIF, TIF, EMF and WMF share the image icon pair; JPEG and TIFF
                // spellings are not listed and get no icon.
                case "JPG":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "PNG":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "BMP":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "GIF":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "TIF":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "EMF":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "WMF":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_img_list;
                    }
                case "TXT":
                    if (item.IsNeedPassword)
                    {
                        //加密
                        return Resources.icon_img_list_lock;
                    }
                    else
                    {
                        return Resources.icon_txt_list;
                    }
                // Any unlisted extension returns null, leaving the picture box without an image.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Paired with MouseLeave, which restores the normal look.
        /// </summary>
        private void duiLabel1_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering shows the name as a blue, underlined link.
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.duiLabel1.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 163, 234);
        }

        /// <summary>
        /// Runs on every leave, whether or not the label was clicked.
        /// </summary>
        private void duiLabel1_MouseLeave(object sender, System.EventArgs e)
        {
            // Leaving the name removes the underline and sets the text to dark grey.
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Borders.BottomColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void duiLabel1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicks on rows without a file model are ignored.
            var item = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            // Tag is read at click time, so the file name used is the model's current one.
            if (item == null)
            {
                return;
            }
            // File.Exists is false both for a missing file and for a path that cannot be checked,
            // and both cases show the same message.
            if (System.IO.File.Exists(item.Filename))
            {
                // Only files that IoHelper reports as JPG open in the built-in viewer. All other
                // types go to the shell.
                if (IoHelper.GetFileExisType(item.Filename) == FileExis.JPG)
                {
                    //图片直接预览
                    List<System.Drawing.Image> images = new List<System.Drawing.Image>();
                    //获取图片文件
                    images.Add(BitMapHelper.GetBitMap(item.Filename));
                    // The list holds one bitmap, and ShowImageFile takes it over: the new viewer
                    // receives it, or it is disposed when a viewer is already open.
                    ShowImageFile(images);
                }
                else
                {
                    // Only the shell call is guarded; an exception while loading the bitmap in the
                    // JPG branch is not caught here.
                    try
                    {
                        //直接打开文件
                        IoHelper.OpenShell(item.Filename);
                    }
                    catch (System.Exception ex)
                    {
                        // The exception's own message is shown so the user sees why the shell
                        // could not open the file.
                        BelvoTiaMessageBox.Show("打开文件失败", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                //文件不存在，提示错误信息
                BelvoTiaMessageBox.Show("打开文件失败", "源文件不存在或者已被删除！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 查看图片
        /// </summary>
        /// <param name="images"></param>
        public void ShowImageFile(List<System.Drawing.Image> images)
        {
            // A new viewer is created only when none exists or the last one was closed. An open
            // viewer is only brought to the front, and the images passed in are not shown but
            // disposed.
            if (_pictureBrowseForm == null || _pictureBrowseForm.IsDisposed)
            {
                // The static field makes this viewer shared by every cell instance, so at most one
                // exists at a time; it starts at image index 0.
                _pictureBrowseForm = new PictureBrowseForm(images, 0);
                // Show is modeless, so the grid stays usable while the viewer is open.
                _pictureBrowseForm.Show();
            }
            else
            {
                // The open viewer keeps showing its earlier images; it is only brought to the
                // front.
                _pictureBrowseForm.Activate();
                // The unused images are disposed here because nothing else holds them.
                images.ForEach(image => image.Dispose());
            }
        }

        //设计器需要的Dispose方法
        protected override void Dispose(bool disposing)
        {
            // Disposal is done only for managed cleanup and only when designer components exist;
            // the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //设计器需要的初始化方法
        private void InitializeComponent()
        {
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = Properties.Resources.icon_pdf_list;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(10, 5);
            this.duiPictureBox1.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(40, 33);
            this.duiPictureBox1.SizeMode = PictureBoxSizeMode.Normal;

            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoEllipsis = true;//自动省略号
            this.duiLabel1.AutoSize = true;
            // 设置下划线
            this.duiLabel1.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.duiLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.Black;
            this.duiLabel1.Location = new System.Drawing.Point(50, 11);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(0, 11, 22, 10);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(94, 21);
            this.duiLabel1.Text = "测试文件.PDF";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel1.ToolTip = "打开源文件";
            this.duiLabel1.MouseEnter += new System.EventHandler<MouseEventArgs>(this.duiLabel1_MouseEnter);
            this.duiLabel1.MouseLeave += new System.EventHandler(this.duiLabel1_MouseLeave);
            this.duiLabel1.MouseClick += new System.EventHandler<DuiMouseEventArgs>(this.duiLabel1_MouseClick);

            // 
            //表格图标
            // 
            this.Controls.Add(this.duiPictureBox1);
            // 
            // 表格文字
            // 
            this.Controls.Add(this.duiLabel1);
            this.Size = new System.Drawing.Size(220, 43);
            this.ResumeLayout();

        }
    }
}
