/*
 * A grid-list cell template that shows a page range as two digit-only text boxes with a dash
 * between them, inside a bordered container. It keeps the PageCase of the QFileModel stored on the
 * row's Tag in step with what the boxes show. Each edit is clamped to the file's page count, and
 * to 5 while VipClass.GetOutPageCount() is not -1. GetPageCase then rebuilds the page array from
 * both boxes. A cell value written as "first-last" is pushed into the boxes the same way.
 * InitializeComponent must create the boxes before OnLoad attaches the handlers.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.QModel;
using Geeky_PdfClass;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.QTemplate
{
    /// <summary>
    /// This class is used to create a custom cell, can create DSkinGridListRow 
    /// after the need to use this class's template.
    /// </summary>
    public class QFilePageSelected : DSkinGridListCellTemplate
    {
        /// <summary>
        /// Cell display and input
        /// </summary>
        DuiTextBox duiTextBox1;

        /// <summary>
        /// container
        /// </summary>
        DuiBaseControl duiBaseControl1;

        /// <summary>
        /// Cell display
        /// </summary>
        DuiLabel duiLabel1;

        /// <summary>
        /// Cell display and input
        /// </summary>
        DuiTextBox duiTextBox2;

        private string firstPage = "1";

        private string lastPage = "1";

        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public QFilePageSelected()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method is invoked when there is a need to lead-In element events
        /// </summary>
        /// <param name="e">The EventArgs that contains the event data</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, then the Loaded check stops later loads from subscribing
            // the handlers below again, which would make each keystroke run the clamping several
            // times.
            base.OnLoad(e);
            //Loaded dip to indicate whether the instance handle set up 
            if (this.Loaded) return;

            // The KeyPress filters reject non-digits. The TextChanged handlers clamp the number
            // and then rebuild the model's page list.
            duiTextBox1.KeyPress += InputNumber1;
            duiTextBox2.KeyPress += InputNumber2;
            duiTextBox1.TextChanged += FirstNumberTextChanged;
            duiTextBox2.TextChanged += NextNumberTextChanged;

            //cell value changed
            this.Cell.ValueChanged += (a, b) =>
            {
                try
                {
                    // The cell value is expected as "first-last", so "3-7" gives ends {"3","7"}. A
                    // value such as "5" or "1-2-3" splits into a different count and is ignored.
                    String[] ends = this.Cell.Value.ToString().Split('-');
                    if (ends.Length == 2)
                    {
                        // The assignments are marshalled through Invoke onto the control's thread.
                        // Each one raises TextChanged, so the clamping handler of each box runs.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            duiTextBox1.Text = ends[0];
                            duiTextBox2.Text = ends[1];
                        }));
                        // PageCase is recomputed once both boxes hold the new pair, because the
                        // first box's TextChanged ran while the second box still held its old
                        // text.
                        QFileModel model = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                        if(model != null) model.PageCase = GetPageCase();
                    }
                }
                catch (Exception ) {  }
            };
        }

        #region Property
        /// <summary>
        ///  Input page number code
        /// </summary>
        public string FirstNum
        {
            get
            {
                // Before InitializeComponent has created the box, the getter reports "1", matching
                // the designer's default text.
                if (duiTextBox1 == null)
                {
                    return "1";
                }
                else
                {
                    return duiTextBox1.Text;
                }
            }
            set
            {
                // The TextChanged handlers call this setter themselves, so skipping an equal value
                // is what stops their nested re-entry.
                if (duiTextBox1.Text != value)
                {
                    duiTextBox1.Text = value;
                }
            }
        }
        /// <summary>
        ///  Input page number end
        /// </summary>
        public string NextNum
        {
            get
            {
                if (duiTextBox2 == null)
                {
                    return "1";
                }
                else
                {
                    return duiTextBox2.Text;
                }
            }
            set
            {
                if (duiTextBox2.Text != value)
                {
                    duiTextBox2.Text = value;
                }
            }
        }
        /// <summary>
        /// Input page number code at first number judge
        /// </summary>
        private void InputNumber1(object sender, KeyPressEventArgs e)
        {
            // Any key other than a digit or backspace (char 8) is swallowed by setting Handled, so
            // it never reaches the box.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Input page number code at last page judge  
        /// </summary>
        private void InputNumber2(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Get the pages need to be converted
        /// </summary>
        /// <returns>页码数组</returns>
        public int[] GetPageCase()
        {
            // Without a QFileModel on the row there is no page count to compare against, so null
            // is returned.
            QFileModel model = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
            if (model == null) return null;
            int first = 1, next = 1;
            // int.TryParse writes 0 on failure, so the initial 1 is overwritten, and empty text
            // counts as page 0.
            int.TryParse(duiTextBox1.Text, out first);
            int.TryParse(duiTextBox2.Text, out next);
            // The full range 1..PageCount is handled first. A one-page file entered as "1-1" also
            // lands here rather than in the single-page branch. When GetOutPageCount is not -1 and
            // the file has more pages than TOCount, the list is cut to pages 1..TOCount: TOCount 5
            // with 12 pages gives {1,2,3,4,5}. In every other full-range case null is returned
            // instead of an explicit list.
            if (first == 1 && next == model.PageCount)
            {
                if (VipClass.GetOutPageCount() != -1)
                {
                    if (model.PageCount > VipClass.TOCount)
                    {
                        int[] result = new int[VipClass.TOCount];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = i + 1;
                        }
                        return result;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
                // If it is on the same page,return the page number
            else if (next == first)
            {
                return new int[] { first };
            }
                // If the termination end greater than top end
            else if (next > first)
            {
                // The range is inclusive, so first 3 and next 5 give length 3 and {3,4,5}.
                int[] result = new int[next - first + 1];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = first + i;
                }
                return result;
            }
                // If the termination end is less than top end
            else if (first > next)
            {
                // A reversed entry is returned in ascending order, so first 7 and next 4 give
                // {4,5,6,7}.
                int[] result = new int[first - next + 1];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = next + i;
                }
                return result;
            }
            return null;
        }
        #endregion

        #region EventFunctions
        /// <summary>
        /// Indicates that the first page textbox text content changes
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e"> that contains the event data</param>
        private void FirstNumberTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Without an attached cell or a row model there is nothing to clamp against, so
                // the handler returns early.
                if (this.DSkinGridListCell == null) return;
                var model = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                if (model == null) return;
                int first = 1;
                // Each check below tests the number parsed here, not the rewritten text. Every
                // rewrite re-enters this handler through TextChanged, and that nested call settles
                // the final text. With 20 pages and the limit active, typing 9 passes the first
                // two checks and becomes "5". Empty text parses as 0 and becomes "1".
                int.TryParse(FirstNum, out first);
                if (first > model.PageCount)
                {
                    FirstNum = model.PageCount + "";
                }
                if (first <= 0)
                {
                    FirstNum = "1";
                }
                if (VipClass.GetOutPageCount() != -1 && first > 5)
                {
                    FirstNum = "5";
                }
                // PageCase is rebuilt from both boxes after clamping, so the model matches the
                // pair now shown.
                model.PageCase = GetPageCase();
                this.DSkinGridListCell.DSkinGridListRow.Tag = model;
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Indicates that the textbox text of the last page content changes
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e"> that contains the event data</param>
        private void NextNumberTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.DSkinGridListCell == null) return;
                QFileModel model = this.DSkinGridListCell.DSkinGridListRow.Tag as QFileModel;
                if (model == null) return;
                int next = 1;
                // This mirrors the first-page handler for the last-page box, with the same bounds:
                // 1 to PageCount, and at most 5 while GetOutPageCount is not -1.
                int.TryParse(NextNum, out next);
                if (next > model.PageCount)
                {
                    NextNum = model.PageCount + "";
                }
                if (next <= 0)
                {
                    NextNum = "1";
                }
                if (VipClass.GetOutPageCount() != -1 && next > 5)
                {
                    NextNum = "5";
                }
                model.PageCase = GetPageCase();
                this.DSkinGridListCell.DSkinGridListRow.Tag = model;
            }
            catch (Exception ) { }
        }
        #endregion

        #region Auto created code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on a managed dispose and only if it exists.
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiTextBox1 = new DSkin.DirectUI.DuiTextBox();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiTextBox2 = new DSkin.DirectUI.DuiTextBox();
            this.duiBaseControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiTextBox1
            // 
            this.duiTextBox1.AutoSize = false;
            this.duiTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.duiTextBox1.CaretColor = System.Drawing.Color.DodgerBlue;
            this.duiTextBox1.Controls.Add(this.duiTextBox1.InnerScrollBar);
            this.duiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiTextBox1.DesignModeCanMove = false;
            this.duiTextBox1.DesignModeCanResize = false;
            this.duiTextBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiTextBox1.Location = new System.Drawing.Point(10, 5);
            this.duiTextBox1.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.duiTextBox1.Name = "duiTextBox1";
            this.duiTextBox1.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.duiTextBox1.Size = new System.Drawing.Size(25, 13);
            this.duiTextBox1.Text = "1";
            this.duiTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(100, 51, 51, 51);
            this.duiBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(100, 51, 51, 51);
            this.duiBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(100, 51, 51, 51);
            this.duiBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(100, 51, 51, 51);
            this.duiBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(100, 51, 51, 51);
            this.duiBaseControl1.Controls.Add(this.duiTextBox1);
            this.duiBaseControl1.Controls.Add(this.duiLabel1);
            this.duiBaseControl1.Controls.Add(this.duiTextBox2);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(15, 10);
            this.duiBaseControl1.Margin = new System.Windows.Forms.Padding(15, 10, 15, 10);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(80, 23);
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(35, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(10, 23);
            this.duiLabel1.Text = "-";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiTextBox2
            // 
            this.duiTextBox2.AutoSize = false;
            this.duiTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.duiTextBox2.CaretColor = System.Drawing.Color.DodgerBlue;
            this.duiTextBox2.Controls.Add(this.duiTextBox2.InnerScrollBar);
            this.duiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiTextBox2.DesignModeCanMove = false;
            this.duiTextBox2.DesignModeCanResize = false;
            this.duiTextBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiTextBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiTextBox2.Location = new System.Drawing.Point(45, 5);
            this.duiTextBox2.Margin = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.duiTextBox2.Name = "duiTextBox2";
            this.duiTextBox2.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.duiTextBox2.Size = new System.Drawing.Size(25, 13);
            this.duiTextBox2.Text = "1";
            this.duiTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // QFilePageSelected
            // 
            this.Controls.Add(duiBaseControl1);
            this.Size = new System.Drawing.Size(110, 43);
            duiBaseControl1.ResumeLayout();
            this.ResumeLayout();
        }
        #endregion
    }
}
