/*
 * Shows and drives the status cell of one file row in a DSkin grid list: a status label, a thin
 * progress bar with a percentage, and a clickable strip. Each Start method reads the row's
 * QFileModel from the row Tag, prepares the display, then starts a background thread that polls a
 * QueueManager counter until the row's QueueId fits the allowed window, runs one converter, maps
 * its DocErr through OutMsg to label text and marks the model Changed. Finishing rows advance the
 * counter with Interlocked, which releases later rows. Progress comes from static converter events
 * filtered by QFileName, and clicks open the output or ask for a password.
 */
using AldaDex.FrmPart;
using AldaDex.QCommond;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.QModel;
using Geeky_PdfClass;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    /// <summary>
    /// One instance sits in the status cell of each grid row. Cell, DSkinGridListCell, Value and
    /// Loaded come from the DSkin base template. All per-row data lives in the QFileModel stored in
    /// the row's Tag, not in this control, so the row owns the state and this control only reflects
    /// and updates it.
    /// </summary>
    public class QFileStateItem : DSkin.Controls.DSkinGridListCellTemplate
    {
        /// <summary>
        /// Status text of the row. It fills the whole cell and is the parent of the other three
        /// controls, so hiding or restyling it affects the whole cell's appearance.
        /// </summary>
        private DSkin.DirectUI.DuiLabel LblStartEnd;
        /// <summary>
        /// Bar docked along the bottom of the status label. The constructor sets its range to
        /// 0–100, and ConvertProgressDe writes each reported percentage straight into Value.
        /// </summary>
        private DSkin.DirectUI.DuiProgressBar duiProgressBar1;
        /// <summary>
        /// Percentage text docked at the left, kept in step with the bar by ConvertProgressDe and
        /// reset to "0%" whenever a job is queued.
        /// </summary>
        private DSkin.DirectUI.DuiLabel duiLabel1;
 
        /// <summary>
        /// Click and hover target docked at the bottom of the status label. It is the only control
        /// with MouseClick wired, so its Cursor and ToolTip are what tell the user whether a click
        /// will open the output or open the password dialog.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;

        #region 窗体变量
        /// <summary>
        /// 队列号
        /// </summary>
        public int QueueId = 0;
        /// <summary>
        /// Set true at the end of OnLoad once the row has a model. Waiting clears it, so Waiting's
        /// reset of the display runs once and then does nothing until OnLoad runs again.
        /// </summary>
        public bool IsLoad = false;
        /// <summary>
        /// File name that progress reports are compared against. It stays "" until a Start method
        /// assigns the model's Filename, so before that no report matches this row.
        /// </summary>
        public string QFileName = "";
        #endregion

        /// <summary>
        /// Designer container released in Dispose. InitializeComponent adds nothing to it, so it
        /// stays null and the disposal step is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QFileStateItem()
        {
            // The designer builds a preview with the bar at 50 and "50%". The lines that follow
            // replace that with an idle state: label "开始", bar and percentage hidden at 0, and a
            // default cursor on the click strip.
            InitializeComponent();
            this.LblStartEnd.Text = "开始";
            this.duiBaseControl1.Cursor = Cursors.Default;
            this.duiLabel1.Visible = this.duiProgressBar1.Visible  = false;
            this.duiProgressBar1.Maximum = 100;
            this.duiProgressBar1.Value = 0;
            this.duiLabel1.Text = "0%";

        }
        protected override void OnLoad(EventArgs e)
        {
            // Everything below needs Cell and the row's Tag, which this code reads only from
            // OnLoad onward, not from the constructor.
            base.OnLoad(e);
            // When the base class reports Loaded, nothing below runs, so the handlers and the
            // converter subscriptions are not added a second time for the same control.
            if (Loaded)
            {
                return;
            }

            //当前列单元显示文本发生变化，所做的事情
            this.Cell.ValueChanged += (a, b) =>
            {
                // Mirrors the cell value into the label. Assigning Cell.Value, as the click
                // handler does after the password dialog, therefore reaches the label through here
                // and then goes on into the TextChanged styling below.
                this.LblStartEnd.Text = Value.ToString();
            };
            //当前标签的文本发生改变，所做的事情
            this.LblStartEnd.TextChanged += (a, b) =>
            {
                // Restyles the label from its exact text, so any new status string must match one
                // of these literals to get its colour and tooltip. Only the three password
                // branches set the Hand cursor; the other branches leave the cursor as it was.
                // Note that "完成 (打开)", the text used on success elsewhere, is not equal to "完成"
                // and so falls to the last branch.
                if (LblStartEnd.Text == "正在转换" || LblStartEnd.Text == "等待转换")
                {
                    LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

                    this.duiBaseControl1.ToolTip = "打开输出文件";
                }
                else if (LblStartEnd.Text == "完成")
                {
                    LblStartEnd.ForeColor = Color.DodgerBlue;
                    this.duiBaseControl1.ToolTip = "打开输出文件";
                }
                else if (LblStartEnd.Text == "已设置密码")
                {
                    LblStartEnd.ForeColor = Color.DodgerBlue;
                    this.duiBaseControl1.ToolTip = "";
                }
                else if (LblStartEnd.Text == "设置密码")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                    this.duiBaseControl1.ToolTip = "点击设置密码";
                }
                else if (LblStartEnd.Text == "密码错误")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                    this.duiBaseControl1.ToolTip = "点击设置密码";
                }
                else if (LblStartEnd.Text == "请输入密码")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                    this.duiBaseControl1.ToolTip = "点击设置密码";
                }
                else
                {
                    LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                    this.duiBaseControl1.ToolTip = "";
                }
            };

            //当前行发生变化,应该显示什么
            QFileModel qPdfFileModel = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            // Only a row whose Tag holds a QFileModel gets its state restored, its progress
            // subscriptions and IsLoad = true. Any other Tag leaves the control as the constructor
            // made it, and Waiting will then never change the display.
            if (qPdfFileModel != null)
            {
                if (qPdfFileModel.ChangedState == ChangedState.Changing)
                {
                }
                //转换完成应该显示
                if (qPdfFileModel.ChangedState == ChangedState.Changed)
                {
                    //如果密码错误，清空输出文件名
                    if (!qPdfFileModel.IsPasswordOk)
                    {
                        qPdfFileModel.OutFileName = "";
                    }
                    // Only a successful row offers its output; a failed one shows the failure.
                    bool isSuccess = qPdfFileModel.ChangedResult == ChangedResult.Success;
                    this.duiBaseControl1.ToolTip = isSuccess ? "打开输出文件" : "";

                    this.duiBaseControl1.Cursor = isSuccess ? Cursors.Hand : Cursors.Default;
                    // Rebuilds the finished label from the model alone. Success gives "完成 (打开)". A
                    // failure with IsPasswordOk true gives "未知错误", and one with it false gives
                    // "密码错误". The specific text that the run itself showed, such as "PDF为空", is
                    // not kept.
                    this.LblStartEnd.Text = isSuccess ? "完成 (打开)" : qPdfFileModel.IsPasswordOk ? "未知错误" : "密码错误";
                    this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                }
                //转换之前应该显示
                if (qPdfFileModel.ChangedState == ChangedState.None)
                {
                    // A row that has not been converted shows whatever its cell holds and goes
                    // back to the idle bar and percentage. This matches what the constructor set.
                    this.LblStartEnd.Text = this.Cell.Value.ToString();
                    this.duiBaseControl1.Cursor = Cursors.Default;
                    this.duiLabel1.Visible = this.duiProgressBar1.Visible =false;
                    this.duiProgressBar1.Maximum = 100;
                    this.duiProgressBar1.Value = 0;
                    this.duiLabel1.Text = "0%";

                }
                try
                {
                    // These are static events: each loaded row adds its own handler, and every
                    // report reaches all of them until the row is disposed. Exceptions from
                    // subscribing are swallowed.
                    PdfVisionTools.ConvertProgressMD += ConvertProgressDe;
                    GPdfFocusTools.ConvertProgressMD += ConvertProgressDe;

                }
                catch (Exception)
                {
                }

                // From here Waiting may reset the display once for the next queued job.
                IsLoad = true;
                // Applies the colour and cursor for whatever the label now holds, whether or not
                // TextChanged fired for it above. Tooltips are not set here.
                if (LblStartEnd.Text == "已设置密码")
                {
                    LblStartEnd.ForeColor = Color.DodgerBlue;
                }
                else if (LblStartEnd.Text == "设置密码")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                }
                else if (LblStartEnd.Text == "密码错误")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                }
                else if (LblStartEnd.Text == "请输入密码")
                {
                    this.duiBaseControl1.Cursor = Cursors.Hand;
                    LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                }
                else
                {
                    LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                }
            }

        }
        /// <summary>
        /// 获取用户输入的密码
        /// </summary>
        /// <returns></returns>
        private string InputPassword()
        {
            // pwd is written inside the delegate passed to CommonMethod.EventInvoket and read
            // after that call returns. If the dialog is cancelled, or the delegate has not run by
            // then, the result is the empty string.
            string pwd = "";
            CommonMethod.EventInvoket(() =>
            {
                FrmPassword frmPassword = new FrmPassword { Password = "" };//初始化pdf密码框
                if (frmPassword.ShowDialog() == DialogResult.OK)
                {
                    pwd = frmPassword.Password;
                }
            });
            return pwd;
        }
        #region PDF类公共事件

        /// <summary>
        /// 进度事件,实时显示进度
        /// </summary>
        private void ConvertProgressDe(int ProgressInt, string pdfFile)
        {

            // The progress events are static and every row subscribes to them, so each row shows
            // only the reports whose file name matches its own QFileName. QFileName is assigned in
            // StartPdfTo, StartToPdf and StartImgTo; StartPdfOtherControl leaves it as it was.
            // The reports come from the converting thread, so the controls change on the UI thread.
            if (QFileName == pdfFile)
            {
                // Invoke blocks the converter's thread until the UI thread has applied the value.
                // The bar's Maximum is 100, so ProgressInt is used directly as a percentage, for
                // example 37 shows as "37%" with the bar at 37.
                Invoke((MethodInvoker)(() =>
                {
                    duiLabel1.Text = string.Format("{0}%", ProgressInt);
                    duiProgressBar1.Value = ProgressInt;
                }));
            }
        }
        #endregion

        /// <summary>
        /// 等待中
        /// </summary>
        public void Waiting()
        {
            // Called over and over from the worker thread's polling loop. The check-and-clear of
            // IsLoad means only the first call after OnLoad changes the controls, and every later
            // call returns at once.
            if (IsLoad)
            {
                IsLoad = false;
                // Invoke runs the reset on the control's UI thread and makes the calling worker
                // wait until it is done.
                Invoke((MethodInvoker)(() =>
                {
                    duiProgressBar1.Value = 0;
                    duiLabel1.Text = "0%";
                    duiLabel1.Visible = duiProgressBar1.Visible = true;
                    LblStartEnd.Visible = true;
                    LblStartEnd.Text = "等待转换";
                    duiBaseControl1.ToolTip = "";
                    duiBaseControl1.Cursor = Cursors.Default;
                    LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

                }));

            }
        }

        #region PDF文件转换其他格式

        /// <summary>
        /// 开始pdf转换其它类型
        /// </summary>
        public void StartPdfTo()
        {
            // Only rows whose Tag holds a QFileModel take part. The steps before the thread change
            // the controls directly, so this runs on the thread that owns them, and only the
            // lambda runs in the background.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }

            // Set before anything else so that progress reports naming this file reach this row's
            // bar even for the early failure path.
            QFileName = qPdfFileModel.Filename;

            //如果没有选择转换类型时给出警告
            if (qPdfFileModel.ToFileExis == FileExis.None)
            {
                // Without a target type the row is marked finished and failed, and the message box
                // comes up. No worker starts and PdfQueueCount is not advanced on this path.
                qPdfFileModel.ChangedState = ChangedState.Changed;//使标签文本发生改变
                qPdfFileModel.ChangedResult = ChangedResult.Error;//转换失败
                DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                BelvoTiaMessageBox.Show("转换失败", "请选择要转换的类型", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                // ChangedState is Changing when the row has been picked for this run. The waiting
                // display is shown at once, ahead of the worker's own Waiting call, which does the
                // same through Invoke.
                this.duiProgressBar1.Value = 0;
                this.duiLabel1.Text = "0%";
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                this.LblStartEnd.Text = "等待转换";
                this.duiBaseControl1.ToolTip = "";
                duiBaseControl1.Cursor = Cursors.Default;
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

            }


           //判断是否有需要创建的文件夹
            string paths = qPdfFileModel.OutFileName.Substring(0, qPdfFileModel.OutFileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            // paths is the output name cut after its last separator, with the separator kept. For
            // example, D:\out\a.docx gives D:\out\. That folder is created if it does not exist
            // before the converter writes into it.
            if (!Directory.Exists(paths))
            {
                Directory.CreateDirectory(paths);
            }

            //创建线程执行队列
            new Thread(() =>
            {
                // The row waits while the counter is not above its QueueId, or is more than
                // MaxQueueCount above it. Take MaxQueueCount 3 and QueueId 5. At counts up to 5 it
                // keeps sleeping in 10 ms steps, and at 6, 7 or 8 it goes on. Each finished or
                // skipped row adds one to PdfQueueCount, and that is how the window moves.
                while (QueueManager.PdfQueueCount - QueueId > QueueManager.MaxQueueCount || !(QueueManager.PdfQueueCount > QueueId))
                {
                    Thread.Sleep(10);
                    // Polling shows the waiting state, but Waiting itself only acts on the first
                    // call after load.
                    if (qPdfFileModel.ChangedState == ChangedState.Changing)
                        Waiting();
                };
                //界面转换为等待中
                if (qPdfFileModel.ChangedState == ChangedState.Changing)
                    Waiting();

                //如果已经转换，跳过
                if (qPdfFileModel.ChangedState == ChangedState.Changed)
                {
                    //如果密码错误，清空输出文件名
                    if (!qPdfFileModel.IsPasswordOk)
                    {
                        qPdfFileModel.OutFileName = "";
                    }
                    // A row that is already finished still uses its turn and advances the counter.
                    // Without this step the rows queued behind it would never see their window
                    // open.
                    Interlocked.Increment(ref QueueManager.PdfQueueCount);
                    return;
                }
                // From here the label tells the user the converter is running. Invoke keeps this
                // step before the long conversion call.
                Invoke((MethodInvoker)(() => { LblStartEnd.Text = "正在转换"; }));
                // Collapses doubled backslashes, so a path holding two in a row, such as
                // D:\out\\a.docx, reaches the converter as D:\out\a.docx. The leading pair of a
                // network path (\\server\share) stays.
                qPdfFileModel.OutFileName = Regex.Replace(qPdfFileModel.OutFileName, @"(?<=.)\\\\", @"\");
                //转换类型
                string state = "";
                // Each case logs the job and then calls one GPdfFocusTools converter with the
                // source, the output name, the page list and SetPdfPassword. The page list is sent
                // as null when its length equals PageCount. With ten pages, {1…10} becomes null,
                // while {2,3} goes as it is. A target with no case here leaves state as "", which
                // later becomes an empty label and an Error result.
                switch (qPdfFileModel.ToFileExis)
                {
                    //如果类型为DOC的话
                    case FileExis.DOC:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为Word", Path.GetFileName(qPdfFileModel.Filename)), "PDF转Word");
                        // DOC goes through ConvertPDFWordfile and DOCX through
                        // ConvertPDFWordCfile. Only the converter called differs between the two
                        // cases.
                        state = OutMsg(GPdfFocusTools.ConvertPDFWordfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为DOCX
                    case FileExis.DOCX:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为Word", Path.GetFileName(qPdfFileModel.Filename)), "PDF转Word");
                        state = OutMsg(GPdfFocusTools.ConvertPDFWordCfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为EXCEL
                    case FileExis.EXCEL:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为EXCEL", Path.GetFileName(qPdfFileModel.Filename)), "PDF转EXCEL");
                        state = OutMsg(GPdfFocusTools.ConvertExcelPDF(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为PPT
                    case FileExis.PPT:
                        LogHelper.AddLog(string.Format("将PDF：{0}PPT", Path.GetFileName(qPdfFileModel.Filename)), "PDF转PPT");
                        state = OutMsg(GPdfFocusTools.ConvertPDFPPTfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为HTML
                    case FileExis.HTML:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为HTML", Path.GetFileName(qPdfFileModel.Filename)), "PDF转HTML");
                        state = OutMsg(GPdfFocusTools.ConvertPDFHTML(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为JPG图片
                    case FileExis.JPG:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        // All seven image targets share ConvertPDFImagefile and differ only in the
                        // ImageFormat passed: Jpeg, Png, Bmp, Gif, Wmf, Emf or Tiff.
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Jpeg, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为PNG图片
                    case FileExis.PNG:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Png, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为BMP图片
                    case FileExis.BMP:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Bmp, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为GIF图片
                    case FileExis.GIF:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Gif, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为WMF图片
                    case FileExis.WMF:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Wmf, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为EMF图片
                    case FileExis.EMF:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Emf, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为TIFF图片
                    case FileExis.TIFF:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为图片", Path.GetFileName(qPdfFileModel.Filename)), "PDF转图片");
                        state = OutMsg(GPdfFocusTools.ConvertPDFImagefile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Tiff, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    //转换为TXT
                    case FileExis.TXT:
                        LogHelper.AddLog(string.Format("将PDF：{0} 转换为EXCEL", Path.GetFileName(qPdfFileModel.Filename)), "PDF转TXT");
                        state = OutMsg(GPdfFocusTools.ConvertPDFTextfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase.Length == qPdfFileModel.PageCount ? null : qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;

                }

                // The branching compares OutMsg's exact strings, so it depends on OutMsg returning
                // "完成" and "密码错误" word for word.
                if (state == "完成")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "打开输出文件";

                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Success;
                }
                else if (state == "密码错误")
                {
                    // The tooltip is cleared first and the text changed after it. If the text
                    // really changes, the TextChanged handler then sets the red colour, the Hand
                    // cursor and the "点击设置密码" tooltip, so clicking lets the user enter a new
                    // password.
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "";

                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "密码错误";
                        LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Error;
                }
                else
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        // Any other outcome, such as "文件不存在" or "PDF为空", is shown as it is. An
                        // empty state from an unmatched target or DocErr shows an empty label.
                        LblStartEnd.Text = state;
                        duiBaseControl1.Cursor = Cursors.Default;
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));

                    // NoVip is chosen only when the text is exactly "非VIP". Every other text gives
                    // Error.
                    qPdfFileModel.ChangedResult = state == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                }
                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                // ChangedState becomes Changed only after the result is stored, so a later OnLoad
                // of this row rebuilds the finished label from a complete model. Writing the Tag
                // back puts the same object in place again.
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                // Interlocked is used because the workers of several rows add to this shared
                // counter from different threads. This increment is what opens the window for the
                // next QueueId.
                Interlocked.Increment(ref QueueManager.PdfQueueCount);
                IsVipMessageBox();

            })
            { IsBackground = true }.Start();

        }

        #endregion

        #region PDF合并
        /// <summary>
        /// 检查对象是否在队列中
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool IsHaveFile(CombinePDFinfo[] files, string fileName)
        {
            // Linear search that compares PdfFile with the row's file name by exact,
            // case-sensitive string equality. An empty array returns false, so no row reacts.
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].PdfFile == fileName)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 其他格式转换为pdf

        /// <summary>
        /// 开始其它类型转换为pdf
        /// </summary>
        public void StartToPdf()
        {
            // Same flow as StartPdfTo, but with ToPdfQueueCount as the counter and converters that
            // build a PDF from the source file. The backslash collapsing that StartPdfTo does on
            // the output name does not happen here.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }

            QFileName = qPdfFileModel.Filename;

            //如果没有选择转换类型时给出警告
            if (qPdfFileModel.ToFileExis == FileExis.None)
            {
                qPdfFileModel.ChangedState = ChangedState.Changed;//使标签文本发生改变
                qPdfFileModel.ChangedResult = ChangedResult.Error;//转换失败
                DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                BelvoTiaMessageBox.Show("转换失败", "请选择要转换的类型", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                this.duiProgressBar1.Value = 0;
                this.duiLabel1.Text = "0%";
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                this.LblStartEnd.Text = "等待转换";
                duiBaseControl1.Cursor = Cursors.Default;
                this.duiBaseControl1.ToolTip = "";
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

            }

            //判断是否有需要创建的文件夹
            string paths = qPdfFileModel.OutFileName.Substring(0, qPdfFileModel.OutFileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            if (!Directory.Exists(paths))
            {
                Directory.CreateDirectory(paths);
            }

            //创建线程执行队列
            new Thread(() =>
            {
                // Each direction of conversion has its own counter, so rows queued for PDF output
                // and rows queued for PDF input do not share slots. The window rule is the same as
                // in StartPdfTo.
                while (QueueManager.ToPdfQueueCount - QueueId > QueueManager.MaxQueueCount || !(QueueManager.ToPdfQueueCount > QueueId))
                {
                    Thread.Sleep(10);
                    if (qPdfFileModel.ChangedState == ChangedState.Changing)
                        Waiting();
                };
                //界面转换为等待中
                if (qPdfFileModel.ChangedState == ChangedState.Changing)
                    Waiting();

                //如果已经转换，跳过
                if (qPdfFileModel.ChangedState == ChangedState.Changed)
                {
                    //如果密码错误，清空输出文件名
                    if (!qPdfFileModel.IsPasswordOk)
                    {
                        // Same skip as in StartPdfTo: the output name is cleared when the password
                        // check failed, and the counter still advances so the rows behind this one
                        // can start.
                        qPdfFileModel.OutFileName = "";
                    }
                    Interlocked.Increment(ref QueueManager.ToPdfQueueCount);
                    return;
                }
                Invoke((MethodInvoker)(() => { LblStartEnd.Text = "正在转换"; }));

                //转换类型
                string state = "";
                // DOC, DOCX and TXT go through PdfMetamorphosisTools, EXCEL through
                // ExcelToPdfToos, and PPT, HTML and JPG through PdfVisionTools. Only DOC, DOCX,
                // EXCEL and PPT get the page list, and it is passed as it is, never swapped for
                // null. No converter here is given SetPdfPassword.
                switch (qPdfFileModel.ToFileExis)
                {
                    case FileExis.DOC:
                        LogHelper.AddLog(string.Format("将Word：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "Word转PDF");
                        state = OutMsg(PdfMetamorphosisTools.ConvertDOCPDFfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase));

                        break;
                    case FileExis.DOCX:
                        LogHelper.AddLog(string.Format("将Word：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "Word转PDF");
                        state = OutMsg(PdfMetamorphosisTools.ConvertDOCXPDFfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase));
                        break;
                    case FileExis.EXCEL:
                        LogHelper.AddLog(string.Format("将EXCEL：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "Excel转PDF");
                        state = OutMsg(ExcelToPdfToos.ConvertExcelAsMemoryStream(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase));
                        break;
                    case FileExis.PPT:
                        LogHelper.AddLog(string.Format("将PPT：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "PPT转PDF");
                        state = OutMsg(PdfVisionTools.ConvertPPTstringPDF(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase));
                        break;
                    case FileExis.HTML:
                        LogHelper.AddLog(string.Format("将HTML：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "HTML转PDF");
                        state = OutMsg(PdfVisionTools.ConvertHTMLstringPDF(qPdfFileModel.Filename, qPdfFileModel.OutFileName));
                        break;
                    case FileExis.JPG:
                        LogHelper.AddLog(string.Format("将图片：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "图片转PDF");
                        // The JPG target always passes ImageFormat.Jpeg, whatever the source
                        // image's own extension is.
                        state = OutMsg(PdfVisionTools.ConvertImagetoPDF(qPdfFileModel.Filename, qPdfFileModel.OutFileName, ImageFormat.Jpeg));
                        break;
                    case FileExis.TXT:
                        LogHelper.AddLog(string.Format("将TXT：{0} 转换为PDF", Path.GetFileName(qPdfFileModel.Filename)), "TXT转PDF");
                        state = OutMsg(PdfMetamorphosisTools.ConvertTextPDFfile(qPdfFileModel.Filename, qPdfFileModel.OutFileName));
                        break;
                }
                if (state == "完成")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "打开输出文件";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Success;
                }
                else if (state == "密码错误")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "密码错误";
                        LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Error;
                }
                else
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        LblStartEnd.Text = state;
                        duiBaseControl1.Cursor = Cursors.Default;
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);

                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = state == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                }
                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                // Advances ToPdfQueueCount, not PdfQueueCount, so only the rows waiting on this
                // direction's window move.
                Interlocked.Increment(ref QueueManager.ToPdfQueueCount);
                IsVipMessageBox();

            })
            { IsBackground = true }.Start();
        }
        #region PDF合并

        /// <summary>
        /// pdf文件开始合并
        /// </summary>
        /// <param name="files"></param>
        public void StartMergeToPdf(CombinePDFinfo[] files)
        {
            // Starts no thread and touches no queue counter. It only shows the running state for a
            // row named in the merged set. The missing-target check runs only for rows in the
            // Changing state, unlike the string[] overload.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            if (!IsHaveFile(files, qPdfFileModel.Filename))
            {
                return;
            }
            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                if (qPdfFileModel.ToFileExis == FileExis.None)
                {
                    qPdfFileModel.ChangedState = ChangedState.Changed;//使标签文本发生改变
                    qPdfFileModel.ChangedResult = ChangedResult.Error;//转换失败
                    DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                    BelvoTiaMessageBox.Show("转换失败", "请选择要转换的类型", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //界面转换为等待中
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                // The row goes straight to "正在转换" without a waiting phase. The bar and percentage
                // are shown, but their values are not reset here.
                this.LblStartEnd.Text = "正在转换";
                duiBaseControl1.Cursor = Cursors.Default;
                this.duiBaseControl1.ToolTip = "";
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

            }


        }

        #region  文件名转换
        /// <summary>
        /// pdf文件开始合并
        /// </summary>
        /// <param name="files"></param>
        public void StartMergeToPdf(string[] files)
        {
            // Contains is Enumerable.Contains with default string equality, so the row's Filename
            // must match a listed name exactly, case included.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            // A row not in the list is left alone, whatever its state.
            if (!files.Contains(qPdfFileModel.Filename))
            {
                return;
            }
            //如果没有选择转换类型时给出警告
            if (qPdfFileModel.ToFileExis == FileExis.None)
            {
                qPdfFileModel.ChangedState = ChangedState.Changed;//使标签文本发生改变
                qPdfFileModel.ChangedResult = ChangedResult.Error;//转换失败
                DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                BelvoTiaMessageBox.Show("转换失败", "请选择要转换的类型", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                //界面转换为等待中
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                this.LblStartEnd.Text = "正在转换";
                duiBaseControl1.Cursor = Cursors.Default;
                this.duiBaseControl1.ToolTip = "";
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

            }

        }

        #endregion

        /// <summary>
        /// 结束pdf合并文件
        /// </summary>
        /// <param name="files"></param>
        /// <param name="stateMsg"></param>
        public void EndMergeToPdf(CombinePDFinfo[] files, string stateMsg)
        {

            // Applies a merge result that the caller passes as text in OutMsg's wording. Only rows
            // in the merged set that are still Changing take it, and other rows keep their state.
            // No queue counter is advanced, since the merge never took a queue slot.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            if (!IsHaveFile(files, qPdfFileModel.Filename))
            {
                return;
            }
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                switch(stateMsg)
                {
                    // The "完成" branch and the default branch set the controls directly on the
                    // calling thread. Only the "密码错误" branch goes through Invoke.
                    case "完成":
                        this.duiBaseControl1.ToolTip = "打开输出文件";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        qPdfFileModel.ChangedResult = ChangedResult.Success;
                        break;
                    case "密码错误":
                        Invoke((MethodInvoker)(() =>
                        {
                            this.duiBaseControl1.ToolTip = "";
                            duiBaseControl1.Cursor = Cursors.Hand;
                            LblStartEnd.Text = "密码错误";
                            LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                            this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        }));
                        qPdfFileModel.ChangedResult = ChangedResult.Error;
                        break;
                    default:
                        // Any other message, for example "未知错误", becomes the label text. NoVip is
                        // chosen only when the message is exactly "非VIP".
                        LblStartEnd.Text = stateMsg;
                        duiBaseControl1.Cursor = Cursors.Default;
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        qPdfFileModel.ChangedResult = stateMsg == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                        break;
                }

                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                IsVipMessageBox();

            }
        }
        #region  文件名
        /// <summary>
        /// 结束pdf合并文件
        /// </summary>
        /// <param name="files"></param>
        /// <param name="stateMsg"></param>
        public void EndMergeToPdf(string[] files, string stateMsg)
        {

            // String-list twin of the method above. Membership uses Enumerable.Contains on exact
            // names instead of matching PdfFile entries.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            if (!files.Contains(qPdfFileModel.Filename))
            {
                return;
            }
            // Rows that were not Changing, including ones already marked failed at the start of
            // the merge, are left untouched.
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                switch (stateMsg)
                {
                    case "完成":
                        this.duiBaseControl1.ToolTip = "打开输出文件";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        qPdfFileModel.ChangedResult = ChangedResult.Success;
                        break;
                    case "密码错误":
                        Invoke((MethodInvoker)(() =>
                        {
                            this.duiBaseControl1.ToolTip = "";
                            duiBaseControl1.Cursor = Cursors.Hand;
                            LblStartEnd.Text = "密码错误";
                            LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                            this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        }));
                        qPdfFileModel.ChangedResult = ChangedResult.Error;
                        break;
                    default:
                        LblStartEnd.Text = stateMsg;
                        duiBaseControl1.Cursor = Cursors.Default;
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        qPdfFileModel.ChangedResult = stateMsg == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                        break;
                }

                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                IsVipMessageBox();

            }
        }
        #endregion
        #endregion
        #endregion

        #region PDF其他操作事件
        /// <summary>
        /// 开始pdf进行其他操作
        /// </summary>
        public void StartPdfOtherControl(string control)
        {
            // Runs one page-level operation chosen by the exact text of control. It waits on
            // PdfToOhterQueueCount and follows the same queue pattern as the conversions. There is
            // no missing-target check and no output-folder creation here.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                this.duiProgressBar1.Value = 0;
                this.duiLabel1.Text = "0%";
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                this.LblStartEnd.Text = "等待转换";
                this.duiBaseControl1.ToolTip = "";
                duiBaseControl1.Cursor = Cursors.Default;
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);

            }

            new Thread(() =>
            {
                // Same window rule as the other queues, but on the counter kept for these
                // operations.
                while (QueueManager.PdfToOhterQueueCount - QueueId > QueueManager.MaxQueueCount || !(QueueManager.PdfToOhterQueueCount > QueueId))
                {
                    Thread.Sleep(10);
                    if (qPdfFileModel.ChangedState == ChangedState.Changing)
                        Waiting();
                };
                //界面转换为等待中
                if (qPdfFileModel.ChangedState == ChangedState.Changing)
                    Waiting();

                //如果已经转换，跳过
                if (qPdfFileModel.ChangedState == ChangedState.Changed)
                {
                    //如果密码错误，清空输出文件名
                    if (!qPdfFileModel.IsPasswordOk)
                    {
                        qPdfFileModel.OutFileName = "";
                    }
                    Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount);
                    return;
                }
                Invoke((MethodInvoker)(() => { LblStartEnd.Text = "正在转换"; }));
                //转换类型
                string state = "";
                // Each case logs and calls a GeDocumentTools method. An unknown control text
                // matches no case and leaves state as "", which later shows an empty label.
                switch (control)
                {
                    case "提取PDF页面":
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行页面提取", Path.GetFileName(qPdfFileModel.Filename)), "提取PDF页面");
                        // Extraction, splitting and image extraction receive the page list as it
                        // is, with no null substitution.
                        state = OutMsg(GeDocumentTools.ExtractPdfs(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    case "PDF分割":
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行分割", Path.GetFileName(qPdfFileModel.Filename)), "PDF分割");
                        state = OutMsg(GeDocumentTools.SplitPDFDocuments(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    // The merge entry does nothing here. state stays "", so the row ends with an
                    // empty label, an Error result and the counter advanced.
                    case "PDF合并":
                        break;
                    case "PDF解除密码":
                        // The output name is replaced by what IoHelper.GetOutFile returns for it,
                        // and that value is both passed to the call and kept on the model.
                        qPdfFileModel.OutFileName = IoHelper.GetOutFile(qPdfFileModel.OutFileName);
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行解除密码", Path.GetFileName(qPdfFileModel.Filename)), "PDF解除密码");
                        state = OutMsg(GeDocumentTools.RelievePdf(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.SetPdfPassword));
                        break;
                    case "PDF加密":
                        // An empty password ends the encryption case without calling any
                        // converter. The red colour is set at once, and the result branch below
                        // then shows "设置密码".
                        if (qPdfFileModel.SetPdfPassword == "")
                        {
                            state = "设置密码";
                            Invoke((MethodInvoker)(() => { LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0); }));
                            break;
                        }
                        qPdfFileModel.OutFileName = IoHelper.GetOutFile(qPdfFileModel.OutFileName);
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行加密", Path.GetFileName(qPdfFileModel.Filename)), "PDF加密");
                        // SetPdfPassword is passed as both password arguments of EncryptPDF.
                        state = OutMsg(GeDocumentTools.EncryptPDF(qPdfFileModel.Filename, qPdfFileModel.SetPdfPassword, qPdfFileModel.SetPdfPassword, qPdfFileModel.OutFileName));
                        break;
                    case "PDF图片提取":
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行图片提取", Path.GetFileName(qPdfFileModel.Filename)), "PDF图片提取");
                        state = OutMsg(GeDocumentTools.GetPdfImagesInfo(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword));
                        break;
                    case "PDF压缩":
                        LogHelper.AddLog(string.Format("将PDF：{0} 进行压缩", Path.GetFileName(qPdfFileModel.Filename)), "PDF压缩");
                        GeDocumentTools compress = new GeDocumentTools();
                        // A Compress value other than Routine or Senior calls nothing and leaves
                        // state as "".
                        if (qPdfFileModel.Compress == CompressType.Routine)
                        {
                            state = OutMsg(compress.CompressionPdf(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.SetPdfPassword));
                        }
                        else if (qPdfFileModel.Compress == CompressType.Senior)
                        {
                            // Senior compression also passes CompressDefinition, which Routine
                            // compression does not use.
                            state = OutMsg(compress.CompressionPdfAS(qPdfFileModel.Filename, qPdfFileModel.OutFileName, qPdfFileModel.CompressDefinition, qPdfFileModel.SetPdfPassword));
                        }
                        break;
                }
                if (state == "完成")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "打开输出文件";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Success;
                }
                else if (state == "设置密码")
                {
                    // The tooltip is cleared and then the text becomes "设置密码". The TextChanged
                    // handler then turns the label red and sets the "点击设置密码" tooltip and the Hand
                    // cursor, so the user can click to enter a password.
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "设置密码";
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Error;
                }
                else if (state == "密码错误")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "密码错误";
                        LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Error;
                }
                else if (state == "未知错误")
                {
                    // An unknown error from encryption is shown as "加密文件" when the model needs a
                    // password. In that case the row is closed out here and the method returns, so
                    // IsVipMessageBox is not reached. When no password is needed, only the label
                    // changes and the result keeps whatever value it had before the common ending
                    // below.
                    if (control == "PDF加密")
                    {
                        Invoke((MethodInvoker)(() =>
                        {
                            LblStartEnd.Text = qPdfFileModel.IsNeedPassword ? "加密文件" : state;
                            duiBaseControl1.Cursor = Cursors.Default;
                            this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                        }));
                        if (qPdfFileModel.IsNeedPassword)
                        {
                            qPdfFileModel.ChangedResult = ChangedResult.Error;
                            qPdfFileModel.ChangedState = ChangedState.Changed;
                            this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                            Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount);
                            return;
                        }
                    }
                    else
                    {
                        Invoke((MethodInvoker)(() =>
                        {
                            LblStartEnd.Text = state;
                            duiBaseControl1.Cursor = Cursors.Default;

                            this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                        }));

                        qPdfFileModel.ChangedResult = state == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;

                    }
                }
                else
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        LblStartEnd.Text = state;
                        duiBaseControl1.Cursor = Cursors.Default;
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));

                    qPdfFileModel.ChangedResult = state == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                }
                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                // Closes the row's turn on the other-operations queue so the next QueueId can run.
                Interlocked.Increment(ref QueueManager.PdfToOhterQueueCount);
                IsVipMessageBox();

            })
            { IsBackground = true }.Start();

        }
        #endregion

        #region 图片转换为其他格式
        /// <summary>
        /// 开始图片转换为其他格式
        /// </summary>
        public void StartImgTo()
        {
            // Text recognition from images or scanned PDFs, queued on ImgQueueCount with the same
            // window rule as the other Start methods.
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }
            // Assigned before the checks, as in StartPdfTo, so that progress reports for this file
            // reach the bar.
            QFileName = qPdfFileModel.Filename;
            //如果没有选择转换类型时给出警告
            if (qPdfFileModel.ToFileExis == FileExis.None)
            {
                qPdfFileModel.ChangedState = ChangedState.Changed;//使标签文本发生改变
                qPdfFileModel.ChangedResult = ChangedResult.Error;//转换失败
                DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                BelvoTiaMessageBox.Show("转换失败", "请选择要转换的类型", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //更改当前状态为正在工作
            if (qPdfFileModel.ChangedState == ChangedState.Changing)
            {
                this.duiProgressBar1.Value = 0;
                this.duiLabel1.Text = "0%";
                this.duiLabel1.Visible = this.duiProgressBar1.Visible = true;
                this.LblStartEnd.Visible = true;
                this.LblStartEnd.Text = "等待转换";
                this.duiBaseControl1.ToolTip = "";
                duiBaseControl1.Cursor = Cursors.Default;
                LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);
            }

            //判断是否有需要创建的文件夹
            string path = qPdfFileModel.OutFileName.Substring(0, qPdfFileModel.OutFileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            //创建线程执行队列

            //开启线程开始执行
            new Thread(() =>
            {
                // Same window rule as the other queues, but on the counter kept for images.
                while (QueueManager.ImgQueueCount - QueueId > QueueManager.MaxQueueCount || !(QueueManager.ImgQueueCount > QueueId))
                {
                    Thread.Sleep(10);
                    if (qPdfFileModel.ChangedState == ChangedState.Changing)
                        Waiting();
                };
                //界面转换为等待中
                if (qPdfFileModel.ChangedState == ChangedState.Changing)
                    Waiting();

                //如果已经转换，跳过
                if (qPdfFileModel.ChangedState == ChangedState.Changed)
                {
                    //如果密码错误，清空输出文件名
                    if (!qPdfFileModel.IsPasswordOk)
                    {
                        qPdfFileModel.OutFileName = "";
                    }
                    Interlocked.Increment(ref QueueManager.ImgQueueCount);
                    return;
                }
                Invoke((MethodInvoker)(() =>
               {
                   LblStartEnd.Text = "正在转换"; 
               }));


                //判断文件类型
                string typle = qPdfFileModel.Filename.Substring(qPdfFileModel.Filename.LastIndexOf('.') + 1).ToUpper();
                //转换类型
                string state = "";
                // typle is the upper-cased text after the last dot of the source name, so scan.pdf
                // gives "PDF" and photo.png gives "PNG". "PDF" goes to OrcTextPdf with the page
                // list and password, and any other extension goes to OrcImageText without them.
                // Targets other than DOC, DOCX and TXT leave state as "".
                switch (qPdfFileModel.ToFileExis)
                {
                    //如果类型为DOC的话
                    case FileExis.DOC:
                        LogHelper.AddLog(string.Format("将{0}：{1} 转换为Word", typle == "PDF" ? "扫描件" : "图片", Path.GetFileName(qPdfFileModel.Filename)), typle == "PDF" ? "扫描件转文字" : "图片转文字");
                        // The FileExis target is turned into the matching Geeky_PdfClass.FileType.
                        // The TXT case below uses FileType.TEXT.
                        state = typle == "PDF" ? OutMsg(OrcTools.OrcTextPdf(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.DOC, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword)) : OutMsg(OrcTools.OrcImageText(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.DOC));
                        break;
                    //转换为DOCX
                    case FileExis.DOCX:
                        LogHelper.AddLog(string.Format("将{0}：{1} 转换为Word", typle == "PDF" ? "扫描件" : "图片", Path.GetFileName(qPdfFileModel.Filename)), typle == "PDF" ? "扫描件转文字" : "图片转文字");
                        state = typle == "PDF" ? OutMsg(OrcTools.OrcTextPdf(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.DOCX, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword)) : OutMsg(OrcTools.OrcImageText(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.DOCX));
                        break;
                    //转换为TXT
                    case FileExis.TXT:
                        LogHelper.AddLog(string.Format("将{0}：{1} 转换为Word", typle == "PDF" ? "扫描件" : "图片", Path.GetFileName(qPdfFileModel.Filename)), typle == "PDF" ? "扫描件转文字" : "图片转文字");
                        state = typle == "PDF" ? OutMsg(OrcTools.OrcTextPdf(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.TEXT, qPdfFileModel.PageCase, qPdfFileModel.SetPdfPassword)) : OutMsg(OrcTools.OrcImageText(qPdfFileModel.Filename, qPdfFileModel.OutFileName, Geeky_PdfClass.FileType.TEXT));
                        break;

                }

                if (state == "完成")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "打开输出文件";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "完成 (打开)";
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Success;

                }
                else if (state == "密码错误")
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.duiBaseControl1.ToolTip = "";
                        duiBaseControl1.Cursor = Cursors.Hand;
                        LblStartEnd.Text = "密码错误";
                        LblStartEnd.ForeColor = Color.FromArgb(255, 0, 0);
                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;
                    }));
                    qPdfFileModel.ChangedResult = ChangedResult.Error;
                }
                else
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        LblStartEnd.Text = state;
                        duiBaseControl1.Cursor = Cursors.Default;
                        LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);

                        this.duiLabel1.Visible = this.duiProgressBar1.Visible = false;

                    }));
                    qPdfFileModel.ChangedResult = state == "非VIP" ? ChangedResult.NoVip : ChangedResult.Error;
                }
                //更改为已经转换状态
                qPdfFileModel.ChangedState = ChangedState.Changed;
                this.DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                // Advances ImgQueueCount, which opens the window for the next row waiting on this
                // queue.
                Interlocked.Increment(ref QueueManager.ImgQueueCount);
                IsVipMessageBox();


            })
            { IsBackground = true }.Start();
        }

        #endregion

        #region 辅助方法
        /// <summary>
        /// 显示VIP提示信息
        /// </summary>
        public void IsVipMessageBox()
        {
        }
        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string OutMsg(DocErr state)
        {
            // Turns a DocErr into the status text the Start and End methods compare against and
            // display. "完成", "密码错误" and "未知错误" are tested literally by callers, so changing any of
            // them changes which branch runs. Any unmapped DocErr gives "", which callers show as
            // an empty failed label.
            switch (state)
            {
                case DocErr.NoFile:
                    return "文件不存在";
                case DocErr.NoPath:
                    return "目录不存在";
                case DocErr.NoPasswordOk:
                    return "密码不一致";
                case DocErr.PasswordError:
                    return "密码错误";
                case DocErr.Finish:
                    return "完成";
                case DocErr.Fail:
                    return "未知错误";
                case DocErr.EmtFile:
                    return "PDF为空";
                case DocErr.ErrFromto:
                    return "请输入的正确的页码";
                case DocErr.VIP:
                    return "未开通VIP";
                default:
                    return "";
            }

        }

        /// <summary>
        /// Wired to both the status label and the click strip. The hover highlight, with blue text
        /// and a blue bottom border, applies only to a finished row showing "完成 (打开)". Every other
        /// state is left alone.
        /// </summary>
        private void LblStartEnd_MouseEnter(object sender, MouseEventArgs e)
        {
            if (LblStartEnd.Text != "完成 (打开)")
            {
                return;
            }
            LblStartEnd.ForeColor = Color.FromArgb(0, 163, 234);
            this.duiBaseControl1.Borders.BottomColor = Color.FromArgb(0, 163, 234);

        }

        /// <summary>
        /// Undoes the hover highlight: dark grey text and a transparent bottom border, again only
        /// for the "完成 (打开)" state.
        /// </summary>
        private void LblStartEnd_MouseLeave(object sender, EventArgs e)
        {
            if (LblStartEnd.Text != "完成 (打开)")
            {
                return;
            }
            LblStartEnd.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiBaseControl1.Borders.BottomColor = Color.Transparent;
        }

        /// <summary>
        /// One click does one of two things, chosen by the label text. The password texts open the
        /// password dialog, and "完成 (打开)" opens the output. Any other text does nothing.
        /// </summary>
        private void LblStartEnd_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            //点击打开输出的文件
            QFileModel qPdfFileModel = DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (qPdfFileModel == null)
            {
                return;
            }

            // The dialog starts with the current password filled in. Cancelling leaves the model
            // and the display unchanged.
            if (LblStartEnd.Text == "请输入密码" || LblStartEnd.Text == "设置密码" || LblStartEnd.Text == "密码错误")
            {
                FrmPassword frmPassword = new FrmPassword { Password = qPdfFileModel.SetPdfPassword };//初始化pdf密码框
                if (frmPassword.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                qPdfFileModel.SetPdfPassword = frmPassword.Password;
                DSkinGridListCell.DSkinGridListRow.Tag = qPdfFileModel;
                // This Cell.Value assignment goes through ValueChanged into the label and then
                // through TextChanged, so the new text comes with its colour, cursor and tooltip.
                Cell.Value = string.IsNullOrEmpty(frmPassword.Password) ? "设置密码" : "已设置密码";

                // Only files marked as needing a password get their page count and page list
                // worked out again with the new password.
                if (qPdfFileModel.IsNeedPassword)
                {
                    bool isok = false;
                    // The kind of file is taken from the source extension by GetFileExisType.
                    // Image extensions map to JPG and fall to the final else.
                    FileExis fileExis = GetFileExisType(qPdfFileModel.Filename);
                    if (fileExis == FileExis.DOC || fileExis == FileExis.DOCX)
                    {
                        // Word, Excel and PowerPoint page counts come from PdfVisionTools and are
                        // not given the password.
                        qPdfFileModel.PageCount = PdfVisionTools.GetDocPageCount(qPdfFileModel.Filename);//计算文档页数,如果有密码的话请另外的方法
                    }
                    else if (fileExis == FileExis.EXCEL)
                    {
                        qPdfFileModel.PageCount = PdfVisionTools.GetEXCEPage(qPdfFileModel.Filename);
                    }
                    else if (fileExis == FileExis.PPT)
                    {
                        qPdfFileModel.PageCount = PdfVisionTools.GetPPtPageCount(qPdfFileModel.Filename);
                    }
                    else if (fileExis == FileExis.PDF)
                    {
                        if (qPdfFileModel.IsNeedPassword)
                        {
                            // For a PDF the password is checked first with AcPassrow, and the page
                            // count is read with the password only when the check passes.
                            isok = GPdfFocusTools.AcPassrow(qPdfFileModel.Filename, qPdfFileModel.SetPdfPassword);
                            if (isok)
                            {
                                qPdfFileModel.PageCount = GPdfFocusTools.GetPageCount(qPdfFileModel.Filename, qPdfFileModel.SetPdfPassword);//计算文档页数,如果有密码的话请另外的方法
                            }
                            else
                            {
                                // On a failed check the row falls back to a single page. The cell
                                // shows "设置密码" when the password is empty and "密码错误" otherwise.
                                qPdfFileModel.PageCount = 1;
                                Cell.Value = "密码错误";
                                if (qPdfFileModel.SetPdfPassword == "")
                                {
                                    Cell.Value = "设置密码";
                                }
                                BelvoTiaMessageBox.Show("密码错误", qPdfFileModel.SetPdfPassword == "" ? "密码为空，请设置密码" : "密码输入错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }
                        }
                    }
                    else
                    {
                        qPdfFileModel.PageCount = 1;//计算文档页数,如果有密码的话请另外的方法
                    }
                    // The page list is rebuilt to select every page. A PageCount of 4 gives
                    // {1,2,3,4}, which StartPdfTo then sends as null because its length equals
                    // PageCount. A PageCount of 0 gives an empty list.
                    qPdfFileModel.PageCase = new int[qPdfFileModel.PageCount];
                    for (int i = 0; i < qPdfFileModel.PageCase.Length; i++)
                    {
                        qPdfFileModel.PageCase[i] = i + 1;
                    }
                    // Copies the new count into every cell of this row whose control is a
                    // QFilePageCount, so that column shows the same number.
                    for (int k = 0; k < Cell.DSkinGridListRow.Cells.Count; k++)
                    {
                        if (Cell.DSkinGridListRow.Cells[k].CellControl is QFilePageCount)
                        {
                            Cell.DSkinGridListRow.Cells[k].Value = qPdfFileModel.PageCount;
                        }
                    }

                    // isok becomes true only in the PDF branch after a passing check. For every
                    // other file type IsPasswordOk ends up false.
                    qPdfFileModel.IsPasswordOk = isok;
                    Cell.DSkinGridListRow.Tag = qPdfFileModel;
                }


            }
            else
            {
                //如果当前状态是已经打开的话，则打开输出文件
                if (LblStartEnd.Text != "完成 (打开)")
                {
                    // Only a finished, successful row opens anything.
                    return;
                }
                // OutFileName may name a folder as well as a file; OpenShell opens either
                // through the shell.
                if (File.Exists(qPdfFileModel.OutFileName) || Directory.Exists(qPdfFileModel.OutFileName))
                {
                    try
                    {
                        IoHelper.OpenShell(qPdfFileModel.OutFileName);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from opening is shown to the user in a message box instead
                        // of being raised further.
                        BelvoTiaMessageBox.Show("打开文件失败", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    BelvoTiaMessageBox.Show("打开文件失败", "输出文件不存在或者已被删除！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }



        }


        /// <summary>
        /// 获取一个文件的类型
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public FileExis GetFileExisType(string filename)
        {
            // The extension is the upper-cased text after the last dot, so Report.Docx gives
            // "DOCX" and a name with no dot is used whole. Only these exact extensions are known.
            // PNG, BMP, GIF, TIFF, EMF and WMF all map to JPG. Names such as .xlsx or .jpeg map to
            // None.
            string extension = filename.Substring(filename.LastIndexOf('.') + 1).ToUpper();
            switch (extension)
            {
                case "DOC":
                    return FileExis.DOC;
                case "DOCX":
                    return FileExis.DOCX;
                case "PDF":
                    return FileExis.PDF;
                case "XLS":
                    return FileExis.EXCEL;
                case "PPT":
                    return FileExis.PPT;
                case "HTML":
                    return FileExis.HTML;
                case "JPG":
                    return FileExis.JPG;
                case "PNG":
                    return FileExis.JPG;
                case "BMP":
                    return FileExis.JPG;
                case "GIF":
                    return FileExis.JPG;
                case "TIFF":
                    return FileExis.JPG;
                case "EMF":
                    return FileExis.JPG;
                case "WMF":
                    return FileExis.JPG;
                case "TXT":
                    return FileExis.TXT;
                default:
                    return FileExis.None;

            }

        }
        #endregion

        #region 控件类初始化函数

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The converter events
            // below are removed on both paths, before base.Dispose, so later reports no longer
            // call ConvertProgressDe on this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A disposed row no longer takes the shared progress reports.
            PdfVisionTools.ConvertProgressMD -= ConvertProgressDe;
            GPdfFocusTools.ConvertProgressMD -= ConvertProgressDe;
            base.Dispose(disposing);
        }


        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LblStartEnd = new DSkin.DirectUI.DuiLabel();
            this.duiProgressBar1 = new DSkin.DirectUI.DuiProgressBar();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.LblStartEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblStartEnd
            // 
            this.LblStartEnd.AutoEllipsis = true;
            this.LblStartEnd.Controls.Add(this.duiProgressBar1);
            this.LblStartEnd.Controls.Add(this.duiLabel1);
            this.LblStartEnd.Controls.Add(this.duiBaseControl1);
            this.LblStartEnd.DesignModeCanMove = false;
            this.LblStartEnd.DesignModeCanResize = false;
            this.LblStartEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblStartEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblStartEnd.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LblStartEnd.Location = new System.Drawing.Point(0, 0);
            this.LblStartEnd.Name = "LblStartEnd";
            this.LblStartEnd.Size = new System.Drawing.Size(220, 43);
            this.LblStartEnd.Text = "开始";
            this.LblStartEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblStartEnd.TextInnerPadding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.LblStartEnd.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.LblStartEnd_MouseEnter);
            this.LblStartEnd.MouseLeave += new System.EventHandler(this.LblStartEnd_MouseLeave);
            // 
            // duiProgressBar1
            // 
            this.duiProgressBar1.Borders.AllColor = System.Drawing.Color.FromArgb(0, 162, 253);
            this.duiProgressBar1.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 162, 253);
            this.duiProgressBar1.Borders.LeftColor = System.Drawing.Color.FromArgb(0, 162, 253);
            this.duiProgressBar1.Borders.RightColor = System.Drawing.Color.FromArgb(0, 162, 253);
            this.duiProgressBar1.Borders.TopColor = System.Drawing.Color.FromArgb(0, 162, 253);
            this.duiProgressBar1.DesignModeCanMove = false;
            this.duiProgressBar1.DesignModeCanResize = false;
            this.duiProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiProgressBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiProgressBar1.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(202, 143, 211),
        System.Drawing.Color.FromArgb(0, 126, 253)};
            this.duiProgressBar1.ForeColorsAngle = 0F;
            this.duiProgressBar1.Location = new System.Drawing.Point(5, 32);
            this.duiProgressBar1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.duiProgressBar1.Name = "duiProgressBar1";
            this.duiProgressBar1.Size = new System.Drawing.Size(210, 6);
            this.duiProgressBar1.Text = "50%";
            this.duiProgressBar1.Value = 50;
            this.duiProgressBar1.Visible = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(5, 0);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 2);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(50, 30);
            this.duiLabel1.Text = "0%";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(64, 12);
            this.duiBaseControl1.Margin = new System.Windows.Forms.Padding(4, 0, 70, -2);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(86, 22);
            this.duiBaseControl1.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.LblStartEnd_MouseEnter);
            this.duiBaseControl1.MouseLeave += new System.EventHandler(this.LblStartEnd_MouseLeave);
            this.duiBaseControl1.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.LblStartEnd_MouseClick);
            // 
            // QFileStateItem
            // 
            this.Controls.Add(this.LblStartEnd);
            this.Size = new System.Drawing.Size(220, 43);
            this.LblStartEnd.ResumeLayout();
            this.ResumeLayout();

        }
        #endregion

    }
}
