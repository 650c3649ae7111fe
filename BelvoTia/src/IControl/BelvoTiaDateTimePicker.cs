/*
 * Date picker control that shows its value as text on a button and opens a drop-down hosting a
 * BelvoTiaDateTimeChoser calendar when the button or the control is clicked. A hidden
 * DSkinDateTimePicker holds the value, range and format. Choosing a date, or closing the
 * drop-down, copies the calendar's date into that picker. The picker's ValueChanged handler
 * refreshes the button text, raises this control's ValueChanged and closes the drop-down.
 * SetDataTimeInfo turns the value into text by Format and shows nothing while the calendar reports
 * IsClear, which is why the constructor creates the calendar before calling it.
 */
using DSkin.Controls;
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaDateTimePicker : DSkinUserControl
    {
        public BelvoTiaDateTimePicker()
        {
            // InitializeComponent creates BtnText and the hidden picker, which SetLocation and
            // everything below rely on.
            this.InitializeComponent();
            // 针对不同格设置位置
            SetLocation();

            this._dateTimeChoser = new BelvoTiaDateTimeChoser();
            // If the value did not change, the picker raises no ValueChanged, so the text refresh
            // and the close are done here as well; when it did change, they simply run twice.
            this._dateTimeChoser.DateSelected += (s, e) =>
            {
                try
                {
                    this.DateTimePicker.Value = this._dateTimeChoser.DateTime;
                    this.SetDataTimeInfo();
                    this.toolStripDropDown.Close();
                }
                catch
                {
                // Any exception from the assignment is discarded, and the drop-down still closes.
                this.toolStripDropDown.Close();
                }
            };

            this.toolStripControlHost = new ToolStripControlHost(this._dateTimeChoser);
            this.toolStripControlHost.Margin = Padding.Empty;
            this.toolStripControlHost.Padding = Padding.Empty;
            this.toolStripControlHost.AutoSize = false;

            this.toolStripDropDown.Padding = Padding.Empty;
            this.toolStripDropDown.Items.Add(this.toolStripControlHost);
            // Every close, including one caused by clicking elsewhere, copies the calendar's date
            // into the picker; errors from that assignment are ignored.
            this.toolStripDropDown.Closed += (s, e) =>
            {
                try{
                this.DateTimePicker.Value = this._dateTimeChoser.DateTime;
                    }
                catch
                {
                }
                
            };

            this.SizeChanged += (s,e)=>{
                // Keeps the button sized and centred after every resize.
                SetLocation();
            };
            // Replaces the designer's sample text with the current value.
            this.SetDataTimeInfo();
        }

        private void SetLocation(){
            // Width leaves 8 pixels and the height is fixed at 28. Vertical centring uses integer
            // division, so at the default height of 37 the top is 37/2 - 28/2 = 18 - 14 = 4.
            this.BtnText.Size = new Size(this.Width -8,28);
            this.BtnText.Location = new Point(3,this.Height/2 -this.BtnText.Height/2);
        }

        public override string Text
        {
            get
            {
                // Read-only; returns the displayed text, which is empty while the calendar is
                // cleared.
                return this.BtnText.Text;
            }
        }

        /// <summary>
        /// 得到内核 DateTimePicker
        /// </summary>
        public DateTimePicker DateTimePicker
        {
            get
            {
                return dateTimePicker;
            }
        }

        /// <summary>
        /// 时间对齐方式
        /// </summary>
        public ContentAlignment TextAlignment
        {
            set
            {
                this.BtnText.TextAlign = value;
            }
            get
            {
                return this.BtnText.TextAlign;
            }
        }

        #region 控件属性
        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return this.DateTimePicker.Value;
            }
            set
            {
                // Any exception from setting the value is swallowed, leaving the display as it
                // was.
                try
                {
                    this.DateTimePicker.Value = value;
                    // The null check covers calls made before the constructor has created the
                    // calendar.
                    if(this._dateTimeChoser != null){
                        this._dateTimeChoser.MonthCalendar.SetDate(value);
                        // A date set in code ends a clear, so the button shows it again.
                        this._dateTimeChoser.IsClear = false;
                        this.SetDataTimeInfo();
                    }
                }
                catch{}
            }
        }


        /// <summary>
        /// 最大时间范围
        /// </summary>
        [global::System.ComponentModel.Description("最大时间")]
        public DateTime MaxDate
        {
            get
            {
                return this.DateTimePicker.MaxDate;
            }
            set
            {
                this.DateTimePicker.MaxDate = value;
                // The range is applied to both the hidden picker and the calendar, so both share
                // the same bounds.
                this._dateTimeChoser.MonthCalendar.MaxDate = value;
            }
        }

        /// <summary>
        /// 最小日期
        /// </summary>
        [global::System.ComponentModel.Description("最小时间")]
        public DateTime MinDate
        {
            get
            {
                return this.DateTimePicker.MinDate;
            }
            set
            {
                this.DateTimePicker.MinDate = value;
                this._dateTimeChoser.MonthCalendar.MinDate = value;
            }
        }

        /// <summary>
        /// 设置格式
        /// </summary>
        public string CustomFormat
        {
            get
            {
                return DateTimePicker.CustomFormat;
            }
            set
            {
                this.DateTimePicker.CustomFormat = value;
                // Refreshes the button so the new pattern shows at once; the displayed text only
                // changes here when Format is Custom.
                this.SetDataTimeInfo();
            }
        }

        /// <summary>
        /// 设置格式
        /// </summary>
        public System.Windows.Forms.DateTimePickerFormat Format
        {
            get
            {
                return this.DateTimePicker.Format;
            }
            set
            {
                this.DateTimePicker.Format = value;
                this.SetDataTimeInfo();
            }
        }
        #endregion

        #region 方法事件集合

        /// <summary>
        ///  日期发生变化触发的事件
        /// </summary>
        [global::System.ComponentModel.Description("在日历日期改变时发生")]
        public EventHandler<EventArgs> ValueChanged;

        /// <summary>
        /// 日历将要下拉触发的事件
        /// </summary>
        [global::System.ComponentModel.Description("在日历将要下拉时发生")]
        public EventHandler<EventArgs> DropDown;

        /// <summary>
        ///  日期发生变化处理的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _dSkinDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // 设置显示的效果
            this.SetDataTimeInfo();
            this.OnValueChanged(e);

            // Because of this close, any value change, including one set in code, closes the
            // drop-down.
            this.toolStripDropDown.Close();
        }


        /// <summary>
        /// 设置下显示时间
        /// </summary>
        public void SetDataTimeInfo(){
            // 如果是空再这里显示空
            if(this._dateTimeChoser.IsClear){
                // The cleared state takes priority over Format, and Text then returns an empty
                // string.
                this.BtnText.Text = "";
                return;
            }
            switch (this.Format)
            {
                case System.Windows.Forms.DateTimePickerFormat.Long:
                    this.BtnText.Text = this.DateTimePicker.Value.ToLongDateString();
                    break;
                case System.Windows.Forms.DateTimePickerFormat.Short:
                    this.BtnText.Text = this.DateTimePicker.Value.ToShortDateString();
                    break;
                case System.Windows.Forms.DateTimePickerFormat.Time:
                    // Shows 24-hour hours, minutes and seconds, e.g. 14:05:09; the Long and Short
                    // cases follow the current culture.
                    this.BtnText.Text = this.DateTimePicker.Value.ToString("HH:mm:ss");
                    break;
                case System.Windows.Forms.DateTimePickerFormat.Custom:
                    this.BtnText.Text = this.DateTimePicker.Value.ToString(this.CustomFormat);
                    break;
                // Any other Format value leaves the text as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// 鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BelvoTiaDateTimePicker_MouseClick(object sender, MouseEventArgs e)
        {
            ShowDateSelected();
        }

        /// <summary>
        /// 显示时间日历控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnShowDataSelectedClick(object sender, EventArgs e)
        {
            ShowDateSelected();
        }
        /// <summary>
        /// 显示时间选择器
        /// </summary>
        public void ShowDateSelected()
        {
            // 触发事件
            this.OnDropDown(new EventArgs());
            // Shown at x 0 and y equal to the control's height, just below its bottom-left corner;
            // DropDown has already been raised, so subscribers run before the drop-down appears.
            toolStripDropDown.Show(this, 0, this.Height);
            toolStripDropDown.Focus();
        }

        /// <summary>
        /// ValueChanged and DropDown are public delegate fields, so outside code can also replace
        /// or invoke them; the sender passed is the hidden DateTimePicker, not this control.
        /// </summary>
        public void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this.DateTimePicker, e);
            }
        }

        public void OnDropDown(EventArgs e)
        {
            if(this.DropDown != null){
                this.DropDown(this.DateTimePicker,e);
            }
        }
        #endregion

        #region 组件代码

        private ToolStripControlHost toolStripControlHost;
        /// <summary>
        /// Created with the control rather than in InitializeComponent, and disposed explicitly in
        /// Dispose.
        /// </summary>
        private ToolStripDropDown toolStripDropDown = new ToolStripDropDown();
        private DSkinButton BtnText;

        // 自定义日历控件
        private BelvoTiaDateTimeChoser _dateTimeChoser;

        /// <summary>
        /// Hidden; it stores the value, range and format, while BtnText displays them.
        /// </summary>
        private DSkinDateTimePicker dateTimePicker;
        private System.ComponentModel.IContainer components = null;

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
            if (disposing)
            {
                // The drop-down is a window of its own; it disposes the hosted calendar with it.
                toolStripDropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelvoTiaDateTimePicker));
            this.dateTimePicker = new DSkin.Controls.DSkinDateTimePicker();
            this.BtnText = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker.Location = new System.Drawing.Point(3, 11);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker.TabIndex = 8;
            this.dateTimePicker.Visible = false;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this._dSkinDateTimePicker_ValueChanged);
            // 
            // BtnText
            // 
            this.BtnText.AdaptImage = false;
            this.BtnText.AutoEllipsis = true;
            this.BtnText.BaseColor = System.Drawing.Color.Transparent;
            this.BtnText.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnText.ButtonBorderWidth = 1;
            this.BtnText.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnText.DrawButtonSudoku = true;
            this.BtnText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnText.HoverColor = System.Drawing.Color.Empty;
            this.BtnText.HoverImage = null;
            this.BtnText.Image = ((System.Drawing.Image)(resources.GetObject("BtnText.Image")));
            this.BtnText.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnText.ImageOffset = new System.Drawing.Point(-10, 0);
            this.BtnText.IsPureColor = true;
            this.BtnText.Location = new System.Drawing.Point(3, 4);
            this.BtnText.Name = "BtnText";
            this.BtnText.NormalImage = null;
            this.BtnText.PressColor = System.Drawing.Color.Empty;
            this.BtnText.PressedImage = null;
            this.BtnText.Radius = 10;
            this.BtnText.ShowButtonBorder = true;
            this.BtnText.Size = new System.Drawing.Size(140, 28);
            this.BtnText.TabIndex = 0;
            this.BtnText.Text = "2016-07-01 11:00:11";
            this.BtnText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnText.TextInnerPadding = new System.Windows.Forms.Padding(5, 5, 25, 5);
            this.BtnText.TextPadding = 0;
            this.BtnText.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.BtnText.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.BtnText.Click += new System.EventHandler(this.BtnShowDataSelectedClick);
            // 
            // BelvoTiaDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.BtnText);
            this.Controls.Add(this.dateTimePicker);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.DuiBackgroundRender.Radius = 6;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "BelvoTiaDateTimePicker";
            this.Size = new System.Drawing.Size(154, 37);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BelvoTiaDateTimePicker_MouseClick);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
