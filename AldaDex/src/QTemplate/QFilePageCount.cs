/*
 * Shows a row's page count in the file grid and works that count out in the background when the
 * cell first loads. A worker thread picks the file type from the extension and asks the
 * Geeky_PdfClass helpers for the page count of Word, Excel, PowerPoint and PDF files. For a
 * protected PDF it checks the row's stored password and flags the row's state and name cells on
 * the UI thread. It then fills the row model's PageCount, IsPasswordOk and a PageCase listing
 * every page. Back on the UI thread, it writes the count into this cell and a default value into
 * the page-range cell after it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using AldaDex.QHelper;
using AldaDex.QModel;

namespace AldaDex.QTemplate
{
    public class QFilePageCount : DSkinGridListCellTemplate
    {

        #region 内部控件
        private DuiLabel duiLabel1;
        #endregion
        private System.ComponentModel.IContainer components = null;
        public QFilePageCount()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
           
            // Runs the setup only on the first load, so the value handler and the worker thread
            // are not started again.
            if (Loaded) return;
            this.Width = this.Cell.ContentSize.Width;
            // The label mirrors the cell Value; the handler below keeps it in step, which is how
            // the count written at the end of the worker reaches the label.
            this.duiLabel1.Text = this.Cell.Value.ToString();
            this.Cell.ValueChanged += new EventHandler((sender, args) =>
            {
                this.duiLabel1.Text = this.Cell.Value.ToString();
            });
             // Counting pages can take long for Office and PDF files, so it runs on a background
             // thread that does not keep the process alive; every change to grid cells is sent
             // back with Invoke.
             new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                // Any exception in the worker is caught and ignored, leaving the row model with
                // whatever had been set before it.
                try
                {
                    var rowData = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                    if (rowData == null)
                    {
                        return;
                    }
                    // Defaults to true, so unprotected PDFs and every other file type end up
                    // marked as having a usable password.
                    bool IsPasswordOk = true;
                    FileExis fileExis = QFilePageCount.GetFileExisType(rowData.Filename);
                    if (fileExis == FileExis.DOC || fileExis == FileExis.DOCX)
                    {
                        rowData.PageCount = Geeky_PdfClass.PdfVisionTools.GetDocPageCount(rowData.Filename);
                    }
                    else if (fileExis == FileExis.EXCEL)
                    {
                        rowData.PageCount = Geeky_PdfClass.PdfVisionTools.GetEXCEPage(rowData.Filename);
                    }
                    else if (fileExis == FileExis.PPT)
                    {
                        rowData.PageCount = Geeky_PdfClass.PdfVisionTools.GetPPtPageCount(rowData.Filename);
                    }
                    else if (fileExis == FileExis.PDF)
                    {
                        bool IsneedPassword = Geeky_PdfClass.GPdfFocusTools.IsPassrowPdf(rowData.Filename);
                        if (IsneedPassword)
                        {
                            rowData.IsNeedPassword = true;
                            // The cells are changed on the UI thread.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Walks every cell of the row: the state cell gets the password
                                // prompt text and the name cell swaps its icon.
                                for (int i = 0; i < this.Cell.DSkinGridListRow.Cells.Count; i++)
                                {
                                    if (this.Cell.DSkinGridListRow.Cells[i].CellControl is QFileStateItem)
                                    {
                                        this.Cell.DSkinGridListRow.Cells[i].Value = "设置密码";
                                    }
                                    if (this.Cell.DSkinGridListRow.Cells[i].CellControl is QFileNameItem)
                                    {
                                        var nameCell = this.Cell.DSkinGridListRow.Cells[i].CellControl as QFileNameItem;
                                        nameCell.ChangedIco();
                                    }
                                }
                            }));
                        }
                        // Reads the model flag rather than the local result, so a row already
                        // flagged as protected is always sent through the password check.
                        if (!rowData.IsNeedPassword)
                        {
                            rowData.PageCount = Geeky_PdfClass.GPdfFocusTools.GetPageCount(rowData.Filename, rowData.SetPdfPassword);
                        }
                        else
                        {
                            IsPasswordOk = Geeky_PdfClass.GPdfFocusTools.AcPassrow(rowData.Filename, rowData.SetPdfPassword);
                            if (IsPasswordOk)
                            {
                                rowData.PageCount = Geeky_PdfClass.GPdfFocusTools.GetPageCount(rowData.Filename, rowData.SetPdfPassword);
                            }
                            else
                            {
                                // With a wrong or missing password the count falls back to 1, and
                                // the false IsPasswordOk later makes QFilePageChoice refuse to
                                // open page selection.
                                rowData.PageCount = 1;
                            }
                        }

                    }
                    else
                    {
                        // HTML, image, text and unrecognised files are all counted as a single
                        // page.
                        rowData.PageCount = 1;
                    }
                    rowData.IsPasswordOk = IsPasswordOk;
                    // Fills PageCase with every page number from 1, e.g. PageCount 3 gives {1, 2,
                    // 3}, the all-selected state that QFilePageChoice compares against PageCount.
                    rowData.PageCase = new int[rowData.PageCount];
                    for (int i = 0; i < rowData.PageCase.Length; i++)
                    {
                        rowData.PageCase[i] = i + 1;
                    }
                    // The cells are filled on the UI thread.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Cell.DSkinGridListRow.Tag = rowData;
                        // Setting Value raises the cell's ValueChanged, so the handler attached in
                        // OnLoad updates the label here.
                        this.Cell.Value = rowData.PageCount;
                        // The page-range cell follows this count cell (column 3, or 4 in FrmMainPdfOther);
                        // the count check and type tests guard that index.
                        int pick = this.Cell.DSkinGridListRow.Cells.IndexOf(this.Cell) + 1;
                        if (this.Cell.DSkinGridListRow.Cells.Count > pick)
                        {
                            // Image and text rows leave the next cell as it was; other rows get
                            // the full range, e.g. "1-12", or the selection prompt.
                            if (this.Cell.DSkinGridListRow.Cells[pick].CellControl is QFilePageSelected && fileExis != FileExis.JPG && fileExis != FileExis.TXT)
                            {
                                this.Cell.DSkinGridListRow.Cells[pick].Value =string.Format("1-{0}", rowData.PageCount);
                            }
                            if (this.Cell.DSkinGridListRow.Cells[pick].CellControl is QFilePageChoice && fileExis != FileExis.JPG && fileExis != FileExis.TXT)
                            {
                                this.Cell.DSkinGridListRow.Cells[pick].Value = "页码选择";
                            }
                        }
                    }));


                }
                catch (Exception)
                {

                }

            }))
            { IsBackground = true }.Start();

        }
        /// <summary>
        /// Upper-cases the text after the last '.' and maps it to a FileExis value, so "Report.Pdf"
        /// gives PDF; a name with no dot is matched as a whole, and any unlisted extension, such as
        /// PPTX, gives None. All image extensions share JPG and both spreadsheet extensions share
        /// EXCEL.
        /// </summary>
        public static AldaDex.QModel.FileExis GetFileExisType(string filename)
        {
            switch (filename.Substring(filename.LastIndexOf('.') + 1).ToUpper())
            {
                case "DOC":
                    return AldaDex.QModel.FileExis.DOC;
                case "DOCX":
                    return AldaDex.QModel.FileExis.DOCX;
                case "PDF":
                    return AldaDex.QModel.FileExis.PDF;
                case "XLS":
                    return AldaDex.QModel.FileExis.EXCEL;
                case "XLSX":
                    return AldaDex.QModel.FileExis.EXCEL;
                case "PPT":
                    return AldaDex.QModel.FileExis.PPT;
                case "HTML":
                    return AldaDex.QModel.FileExis.HTML;
                case "JPG":
                    return AldaDex.QModel.FileExis.JPG;
                case "PNG":
                    return AldaDex.QModel.FileExis.JPG;
                case "BMP":
                    return AldaDex.QModel.FileExis.JPG;
                case "GIF":
                    return AldaDex.QModel.FileExis.JPG;
                case "TIFF":
                    return AldaDex.QModel.FileExis.JPG;
                case "EMF":
                    return AldaDex.QModel.FileExis.JPG;
                case "WMF":
                    return AldaDex.QModel.FileExis.JPG;
                case "TXT":
                    return AldaDex.QModel.FileExis.TXT;
                default:
                    return AldaDex.QModel.FileExis.None;
            }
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
            // base.Dispose runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoEllipsis = true;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(10, 13);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(10, 13, 10, 12);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(83, 18);
            this.duiLabel1.Text = "Dui设计模式111";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QFilePageCount
            // 
            this.Controls.Add(this.duiLabel1);
            this.Size = new System.Drawing.Size(103, 43);
            this.ResumeLayout();

        }
        #endregion



    }
}
