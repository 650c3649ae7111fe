/*
 * Shows a dialog for choosing which pages of a PDF to convert. The constructor subscribes Bitmapde
 * to the static BitmapdeMd event, and a background thread started on Load calls GetImage300dpi.
 * Each bitmap raised by that event is wrapped in a QPageItem and appended to the list through
 * Invoke, ticked if its page number is in PageCase. While loading, both panels are disabled and
 * OnLayeredPaint draws a white veil over the list. The text box and the ticks are two views of one
 * selection: GetPageCase turns typed text into ticks, select-all writes a range back into the box,
 * and GetCaseInfo turns a page array into that text. OK stores the ticked 1-based page numbers in
 * PdfFileModel.PageCase, and closing unsubscribes from the static event.
 */
using DSkin.DirectUI;
using AldaDex.QHelper;
using AldaDex.QModel;
using AldaDex.QTemplate;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static Geeky_PdfClass.GeDocumentTools;
 
namespace AldaDex.FrmPart
{
    public partial class FrmPageChoice : FBase
    {
        public QFileModel PdfFileModel;
        /// <summary>
        /// Backing field of PageCase; Bitmapde reads it through that property to decide which newly
        /// loaded pages start ticked.
        /// </summary>
        public int[] _pageCase;
        /// <summary>
        /// True from construction until the loader thread finishes or fails; while true,
        /// OnLayeredPaint draws the white overlay.
        /// </summary>
        bool isLoading = false;
        public int CheckedCount = 0;
        /// <summary>
        /// Last text parsed by GetPageCase; the PageEdit setter compares against it so unchanged
        /// text is not parsed twice.
        /// </summary>
        string _pageEdit = "";
        public FrmPageChoice(QFileModel pdfFileModel)
        {
            InitializeComponent();
            isLoading = true;
            this.PdfFileModel = pdfFileModel;
            belvoTiaListBox1.InnerScrollBar.Fillet = true;
            belvoTiaListBox1.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 0, 0, 0);
            // Clearing the box here leaves _pageEdit unchanged, since both are empty, so no parse
            // runs before the list exists.
            duiTextBox1.Text = "";
            dSkinProgressIndicator1.Start();
            dSkinProgressIndicator1.Visible = true;
            // The list is still empty, so this shows page 1 of PageCount.
            dSkinLabel1.Text = string.Format("加载中({0}/{1})", belvoTiaListBox1.Items.Count + 1, pdfFileModel.PageCount);
            dSkinLabel1.Visible = true;
            belvoTiaPanel2.Enabled = false;
            belvoTiaPanel1.Enabled = false;
            // Assigning the text raises TextChanged, which parses it through PageEdit and
            // GetPageCase; with no items loaded yet, only the over-range warning can show.
            duiTextBox1.Text = GetCaseInfo(pdfFileModel.PageCase);
            Geeky_PdfClass.GeDocumentTools.BitmapdeMd += new Geeky_PdfClass.Bitmapde(Bitmapde);
            
            Thread thread = new Thread(new ThreadStart(() =>
           {
               // Evaluated once, before loading; a result of -1 decides whether select-all, invert
               // and the page box become usable afterwards.
               var isVip = Geeky_PdfClass.VipClass.GetOutPageCount() == -1;
               try
               {
               GetImage300dpi(pdfFileModel.Filename, pdfFileModel.SetPdfPassword);
               this.Invoke(new MethodInvoker(() =>
               {
                   dSkinProgressIndicator1.Stop();
                   dSkinProgressIndicator1.Visible = false;
                   dSkinLabel1.Visible = false;
                   isLoading = false;
                   belvoTiaPanel2.Enabled = true;
                   belvoTiaPanel1.Enabled = true;
                   // Runs on the UI thread via Invoke, because these controls belong to it;
                   // isLoading is cleared here so the next paint drops the overlay.
                   belvoTiaCheckBox2.Enabled = belvoTiaCheckBox1.Enabled= duiTextBox1.Enabled = isVip;
               }));
               
               }
               catch(Exception ex)
               {
                   // Invoke throws once the form's handle is gone, so a failure in this fallback
                   // is swallowed. Otherwise the list unlocks and the failure is shown.
                   try
                   {
               this.Invoke(new MethodInvoker(() =>
               {
                   dSkinProgressIndicator1.Stop();
                   dSkinProgressIndicator1.Visible = false;
                   dSkinLabel1.Visible = false;
                   isLoading = false;
                   belvoTiaPanel2.Enabled = true;
                   belvoTiaPanel1.Enabled = true;
                   belvoTiaCheckBox2.Enabled = belvoTiaCheckBox1.Enabled = duiTextBox1.Enabled = isVip;
               }));
                   BelvoTiaMessageBox.Show("加载失败", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, this);
                   }
                   catch
                   {

                   }
               }
           }))
            {
                // A background thread does not keep the process alive if the app exits mid-load.
                IsBackground = true,
            };
            // Started once the window is loaded, so each page's Invoke has a window handle to
            // marshal to (pages rendered before that were dropped).
            Load += (s, e) => thread.Start();
        }


        /// <summary>
        /// Handler for one rendered page. It builds the item on the calling thread and marshals
        /// only the list change to the UI thread. Any exception, such as Invoke failing after the
        /// handle is gone, is swallowed, so later pages keep arriving.
        /// </summary>
        private void Bitmapde(Bitmap b)
        {
            try
            {
                // A closed form can still receive a page; clearing IsGetImage here and returning
                // avoids touching disposed controls.
                if (IsDisposed)
                {
                    IsGetImage = false;
                    return;
                }
                QPageItem qPageItem = new QPageItem();
                qPageItem.Img = b;
                qPageItem.StateChanged += QPageItem_StateChanged;
                // The title is the next 1-based position, read before the add; items arrive in
                // page order, so title and page number match.
                qPageItem.titleName = (belvoTiaListBox1.Items.Count + 1).ToString();
                this.Invoke(new MethodInvoker(() =>
                {
                    belvoTiaListBox1.Items.Add(qPageItem);
                    dSkinLabel1.Text = string.Format("加载中({0}/{1})", belvoTiaListBox1.Items.Count, PdfFileModel.PageCount);
                    // After the add, Items.Count equals this page's 1-based number, which is how
                    // PageCase stores pages. The field CheckedCount tallies only pages ticked while
                    // loading; the handlers below recount every item instead.
                    qPageItem.isChecked =PageCase.Contains(belvoTiaListBox1.Items.Count);
                    CheckedCount += qPageItem.isChecked ? 1 : 0;
                    LblPageCount.Text = CheckedCount + "";
                }));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the area between the caption and the 55-pixel bottom panel while isLoading is
        /// true. With the designer size 745x489 and a caption of 32, the rectangle is 402 high,
        /// exactly covering the list panel.
        /// </summary>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            
            base.OnLayeredPaint(e);
            if (!isLoading)
                return;
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            using (Brush brush = new SolidBrush(Color.FromArgb(180, Color.White)))
            {
                graphics.FillRectangle(brush, new Rectangle(0, CaptionHeight, Width, Height - CaptionHeight - 55));
            }
        }
        
        /// <summary>
        /// Compresses an ascending page array into the text format the box accepts. For
        /// [1,2,3,5,7,8], the run 1-3 is flushed when 5 breaks it, then 5 when 7 breaks it, and the
        /// final 7-8 is flushed at the last pair, giving "1-3,5,7-8". Null or empty gives "" and a
        /// single page gives just its number. Any step other than +1, including a repeat, starts a
        /// new run.
        /// </summary>
        public string GetCaseInfo(int[] pageCase)
        {
            if (pageCase == null || pageCase.Length == 0)
                return "";
            if (pageCase.Length == 1)
                return pageCase[0].ToString();
            string info = "";
            var ps = 0;
            var pe = 0;
            ps = pageCase[0];
            pe = pageCase[0];
            for (int i = 0; i < pageCase.Length-1; i++)
            {
                if(pageCase[i + 1] - pageCase[i] == 1)
                {
                    pe = pageCase[i + 1];
                }
                else
                {
                    if (pe == ps)
                    {
                        info += string.Format("{0},", ps);
                        ps = pe = pageCase[i + 1];
                    }
                    else
                    {
                        info += string.Format("{0}-{1},", ps, pe);
                        ps = pe = pageCase[i + 1];
                    }
                }
                // The loop stops one short of the end, so the open run is written on the last
                // comparison.
                if (i == pageCase.Length - 2)
                {
                    if(pe == ps)
                    {
                        info += string.Format("{0},", ps);
                    }
                    else
                    {
                        info += string.Format("{0}-{1},", ps, pe);
                    }

                }

            }
            // Drops the trailing comma that every run appends.
            return info=="" ? "" : info.Substring(0, info.LastIndexOf(','));
        }

        public int[] PageCase
        {
            get
            {
                return _pageCase;
            }
            set
            {
                _pageCase = value;
            }
        }

        /// <summary>
        /// Recounts every item rather than adjusting by one, so the label stays correct whatever
        /// changed the tick.
        /// </summary>
        private void QPageItem_StateChanged(object sender, DuiMouseEventArgs e)
        {
            int c = 0;
            for (int i = 0; i < belvoTiaListBox1.Items.Count; i++)
            {
                QPageItem qPageItem = belvoTiaListBox1.Items[i] as QPageItem;
                if (qPageItem != null)
                {
                    c += qPageItem.isChecked ? 1 : 0;
                }

            }
            LblPageCount.Text = c + "";
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            // The array length comes from LblPageCount, so that label must equal the number of
            // ticked items when OK is pressed. Fewer would overflow the array, and more would
            // leave trailing zeros.
            int s = 0;
            int.TryParse(LblPageCount.Text, out s);
            PageCase = new int[s];
            int k = 0;
            for (int i = 0; i < belvoTiaListBox1.Items.Count; i++)
            {
                QPageItem qPageItem = belvoTiaListBox1.Items[i] as QPageItem;
                if (qPageItem != null)
                {
                    if (qPageItem.isChecked)
                    {
                        // Stored 1-based in list order, so the result is ascending and fits
                        // GetCaseInfo on the next opening.
                        PageCase[k] = i + 1;
                        k++;
                    }

                }

            }
            PdfFileModel.PageCase = PageCase;
            CloseForm(DialogResult.OK);
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            CloseForm(DialogResult.Cancel);
        }

        /// <summary>
        /// Select-all handler: sets every loaded item to the box's state. It then writes "1-c" into
        /// the page box, for example "1-12" with twelve pages loaded, or clears it. That text
        /// change reparses and re-applies the same ticks through GetPageCase.
        /// </summary>
        private void belvoTiaCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            int c = 0;
            for (int i = 0; i < belvoTiaListBox1.Items.Count; i++)
            {
                QPageItem qPageItem = belvoTiaListBox1.Items[i] as QPageItem;
                if (qPageItem != null)
                {
                    qPageItem.isChecked = belvoTiaCheckBox1.Checked;
                    c += qPageItem.isChecked ? 1 : 0;
                }

            }
            LblPageCount.Text = c + "";
            duiTextBox1.Text = belvoTiaCheckBox1.Checked ? string.Format("1-{0}", c) : "";
        }

        /// <summary>
        /// Invert flips each loaded item and recounts; the page box is left as it was.
        /// </summary>
        private void belvoTiaCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            int c = 0;
            for (int i = 0; i < belvoTiaListBox1.Items.Count; i++)
            {
                QPageItem qPageItem = belvoTiaListBox1.Items[i] as QPageItem;
                if (qPageItem != null)
                {
                    qPageItem.isChecked = !qPageItem.isChecked;
                    c += qPageItem.isChecked ? 1 : 0;
                }

            }
            LblPageCount.Text = c + "";
        }
        
        /// <summary>
        /// Key filter for the page box. It lets through digits, backspace (8), '-' and ','. A
        /// separator is refused on empty text, at the start, after another separator, before a '-',
        /// or as a comma before a comma.
        /// </summary>
        void InputNumber(object sender,KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != ',')
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '-')
            {
                DuiTextBox duiTextBox = (DuiTextBox)sender;
                if (duiTextBox.Text == "")
                {
                    e.Handled = true;
                    return;
                }
                int pos = duiTextBox.CaretIndex;
                if (pos == duiTextBox.Text.Length)
                {
                    if (duiTextBox.Text.Substring(duiTextBox.Text.Length - 1) == "," ||
                        duiTextBox.Text.Substring(duiTextBox.Text.Length - 1) == "-")
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    if (pos == 0 || duiTextBox.Text.Substring(pos - 1, 1) == "," ||
                        duiTextBox.Text.Substring(pos - 1, 1) == "-")
                    {
                        e.Handled = true;
                        return;
                    }
                    if(duiTextBox.Text.Substring(pos, 1)=="-" || e.KeyChar == ','&& duiTextBox.Text.Substring(pos, 1) == ",")
                    {
                        e.Handled = true;
                        return;
                    }

                }
                //不允许多个-连续
            

                if (e.KeyChar == '-')
                {
                    // Builds the comma-delimited segment the caret sits in, joining text before
                    // the caret with text after it up to the next comma. For "1,3" with the caret
                    // at the end, the segment is "3", so '-' is allowed; for "3-5" it already
                    // holds '-', so a second one is refused.
                    string cp = duiTextBox.Text.Substring(pos);
                    cp = duiTextBox.Text.Substring(0, pos) + cp.Split(',')[0];

                    var rts = cp.Split(',');
                    if (rts.Length > 0)
                    {
                        if (rts[rts.Length - 1].Contains('-') || rts[rts.Length - 1] == "")
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                
            }
        }


        public string PageEdit
        {
            get
            {
                return _pageEdit;
            }
            set
            {   if (_pageEdit != value)
                {
                    _pageEdit = value;
                    GetPageCase();
                }
            }
        }

        /// <summary>
        /// Every edit, including the ones written by code, goes through PageEdit, so text that did
        /// not change is not reparsed.
        /// </summary>
        private void DuiTextBox1_TextChanged(object sender, EventArgs e)
        {
            PageEdit = duiTextBox1.Text;
        }

        /// <summary>
        /// Parses comma-separated tokens into page numbers: a single number greater than 0, or a
        /// range "a-b". A reversed range is swapped, so "9-7" becomes 7..9. A range with an empty
        /// side, a zero, an end beyond PageCount, or more than one '-' is skipped. Unparsable
        /// numbers count as 0 and are dropped. For "1,3-5", the result is [1,3,4,5]. Returns null
        /// when nothing was kept.
        /// </summary>
        public int[] GetPageCase()
        {
            List<int> pageCases = new List<int>();
            string[] cs = duiTextBox1.Text.Split(',');
            
            for (int i = 0; i < cs.Length; i++)
            {
                string[] ccs = cs[i].Split('-');
                if (ccs.Length == 1)
                {
                    int a = -1;
                    int.TryParse(ccs[0], out a);
                    if (a <= 0)
                    {
                        continue;
                    }
                    else
                    {
                        pageCases.Add(a);
                        continue;
                    }
                }
                else if (ccs.Length == 2)
                {
                    if (ccs[0] == "" || ccs[1] == "")
                        continue;
                    int s = -1;
                    int e = -1;
                    int.TryParse(ccs[0], out s);
                    int.TryParse(ccs[1], out e);
                    if (e < s)
                    {
                        s = e + s;
                        e = s - e;
                        s = s - e;
                    }
                    if (s == 0 || e == 0 || e > PdfFileModel.PageCount)
                        continue;
                    for (int j = s; j <= e; j++)
                    {
                        pageCases.Add(j);
                    }
                }
                else
                {
                    continue;
                }
            }
            int[] pageCase = new int[pageCases.Count];

            // Every tick is cleared first, so the text fully replaces the previous selection.
            for (int i = 0; i < belvoTiaListBox1.Items.Count; i++)
            {
                QPageItem qPageItem = belvoTiaListBox1.Items[i] as QPageItem;
                if (qPageItem != null)
                {
                    qPageItem.isChecked = false;
                }

            }
            bool isOver = false;
            for (int i = 0; i < pageCases.Count; i++)
            {

                pageCase[i] = pageCases[i];
                // Only single numbers can exceed PageCount here, because ranges past it were
                // skipped above. Pages within PageCount that are not loaded yet are left unticked.
                if(pageCases[i] > PdfFileModel.PageCount)
                {
                    isOver = true;
                }else if((pageCases[i] - 1) < belvoTiaListBox1.Items.Count)
                {
                    QPageItem qPageItem = belvoTiaListBox1.Items[pageCases[i] - 1] as QPageItem;
                    if (qPageItem != null)
                    {
                        qPageItem.isChecked = true;
                    }
                }
            }
            if (isOver)
            {
                BelvoTiaMessageBox.Show("警告", "页面输入有误，输入的页码大于总页数", MessageBoxButtons.OK,MessageBoxIcon.Question, this);
            }
            return pageCase.Length == 0 ? null : pageCase;
        }

        /// <summary>
        /// The event is static, so it keeps a reference to this form until the handler is removed.
        /// A new delegate for the same method and instance matches the one added in the
        /// constructor.
        /// </summary>
        private void FrmPageChoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsGetImage = false;
            if (Geeky_PdfClass.GeDocumentTools.BitmapdeMd != null)
            {
                Geeky_PdfClass.GeDocumentTools.BitmapdeMd -= new Geeky_PdfClass.Bitmapde(Bitmapde);
            }
        }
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
    }
}
