/*
 * Wraps a borderless inner text box inside a bordered user control and lays it out within
 * TextPadding. Most properties keep a backing field and forward the value to the inner box. The
 * InnertTextBox getter builds a fresh inner box from those fields whenever the field is null or
 * disposed. Focus changes swap the outer border between the focused and unfocused colours. When
 * Isregex is on, every text change and focus change re-runs the regex in SetToolTip. A failed
 * match turns the border to RegexErrorColor and shows a tooltip naming RegexName. Text changes and
 * key presses are re-raised as InnertTextChanged and InnertTextKeyPress, with this control as
 * sender.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    /// <summary>
    /// Only stored through the TextType property; nothing in this class reads it.
    /// </summary>
    public enum TextType
    {
        None,
        General,
        Default,
        Name,
        Password,
        CN,
        EN,
        Number
    }
    public class BelvoTiaTextBox : DSkinUserControl
    {
        bool _isregex = false;
        string _regexExpression = "";
        string _regexName = "";
        char _passwordChar;
        TextType _textType = TextType.None;
        Color _baseColor = Color.White;
        /// <summary>
        /// Created on first access of InnertTextBox, never directly.
        /// </summary>
        DSkin.Controls.DSkinTextBox _innertTextBox = null;

        /// <summary>
        /// Created in InitializeComponent, which the constructor runs before anything can reach
        /// SetToolTip.
        /// </summary>
        DSkin.Controls.DSkinToolTip dSkinToolTip1;
        Padding _textPadding = new Padding(6, 3, 6, 3);
        Font _textFont = new Font("微软雅黑", 9F);
        Color _textForeColor = Color.Black;
        string _waterText = "";

        /// <summary>
        /// Semi-transparent red, used as the border colour after a failed regex check.
        /// </summary>
        public Color _regexErrorColor = Color.FromArgb(150, 255, 0, 0);
        public Color _waterColor = Color.FromArgb(194, 195, 195);
        Font _waterFont = new Font("微软雅黑", 9F);

        Point _waterTextOffset = new System.Drawing.Point(0,0);
        Color _focusedBorderColor = Color.FromArgb(194, 195, 195);
        Color _unfocusedBorderColor = Color.FromArgb(194, 195, 195);
        bool _multiline = false;
        HorizontalAlignment _textAlign = HorizontalAlignment.Left;
        bool _isAutoCompleteData = false;
        public String[] _autoCompleteData = new String[] { };
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent runs first so the tooltip exists before the inner box's handlers can
        /// fire. Adding InnertTextBox to Controls creates it through the lazy getter if needed.
        /// </summary>
        public BelvoTiaTextBox()
        {
            InitializeComponent();
            this.BackColor = _baseColor;
            this.DuiBackgroundRender.RenderBorders = true;
            // The border starts unfocused; the inner box's focus handlers switch it from then on.
            this.DuiBackgroundRender.BorderColor = UnFocusedBorderColor;
            this.Controls.Add(this.InnertTextBox);
            this.Text = "";
            this.Refresh();
            // A resize runs SetTextBoxSize twice: once from the OnSizeChanged override, then again
            // from this handler when the base raises SizeChanged.
            SetTextBoxSize();
            this.SizeChanged += (s, e) =>
            {
                SetTextBoxSize();
            };
        }

       
        /// <summary>
        /// Has no backing field, so the value lives only in the current inner box and is not copied
        /// into a rebuilt one.
        /// </summary>
        [Description("是否为只读")]
         public int MaxLength
        {
            get
            {
                return this.InnertTextBox.MaxLength;
            }
            set
            {
                this.InnertTextBox.MaxLength = value;
            }
        }

        /// <summary>
        /// Also forwarded without a backing field, like MaxLength.
        /// </summary>
        [Description("是否为只读")]
        public bool ReadOnly
        {
            get
            {
                return this.InnertTextBox.ReadOnly;
            }
            set
            {
                this.InnertTextBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Only gates SetToolTip; toggling it does not re-check the current text until the next
        /// text or focus change.
        /// </summary>
        [Description("是否启用正则判断")]
        public bool Isregex
        {
            get
            {
                return _isregex;
            }
            set
            {
                this._isregex = value;
            }
        }
        /// <summary>
        /// Passed to Regex.IsMatch unanchored, so a pattern matching any part of the text passes.
        /// For example, \d accepts "a1", while ^\d+$ rejects it.
        /// </summary>
        [Description("正则表达式")]
        public String RegexExpression
        {
            get
            {
                return _regexExpression;
            }
            set
            {
                this._regexExpression = value;
            }
        }
       
        /// <summary>
        /// Inserted into the tooltip shown when validation fails.
        /// </summary>
        [Description("正则名称")]
        public String RegexName
        {
            get
            {
                
                return _regexName;
            }
            set
            {
                this._regexName = value;
            }
        }

        public TextType TextType
        {
            get
            {
                return _textType;
            }
            set
            {
                _textType=value;
            }
        }


        /// <summary>
        /// The inner box may refuse a colour such as Transparent, so it falls back to white while
        /// the outer control keeps the requested colour.
        /// </summary>
        [Description("背景色")]
        public Color BaseColor
        {
            get
            {
                return _baseColor;
            }
            set
            {
                try
                {
                    // The chained assignment sets BackColor first, so if that throws, _baseColor
                    // keeps its old value.
                    this._baseColor = this.BackColor = value;

                   this.InnertTextBox.BackColor = _baseColor;
                }
                catch {

                    this.InnertTextBox.BackColor = Color.White;
                }

                this.Refresh();
            }
        }

        /// <summary>
        /// Alias for Text, which reads and writes the inner box.
        /// </summary>
        [Description("文本内容")]
        public string TextInfo
        {
            get {
                return Text;
            } set {
                Text = value;
            }
        }
        [Description("文本内容")]
        public override string Text
        {
            get
            {
                return InnertTextBox.Text;
            }
            set
            {
                InnertTextBox.Text = value;
            }
        }

        public Padding TextPadding
        {
            get
            {
                return this._textPadding;
            }
            set
            {
                this._textPadding = value;

                // Re-lays out the inner box so the new margins apply at once.
                this.SetTextBoxSize();
            }
        }

        [Description("文本字体")]
        public Font TextFont
        {
            get
            {
                return this._textFont;
            }
            set
            {
                this._textFont = value;

                this.InnertTextBox.Font = this._textFont;
                // A new font can change a single-line box's height, so the box is re-centred
                // vertically.
                this.SetTextBoxSize();
            }
        }

        [Description("文本字体颜色")]
        public Color TextForeColor
        {
            get
            {
                return _textForeColor;
            }
            set
            {
                _textForeColor = value;

                this.InnertTextBox.ForeColor = _textForeColor;
            
            }
        }

        [Description("水印文字内容")]
        public string WaterText
        {
            get
            {
                return this._waterText;
            }
            set
            {
                this._waterText = value;
                this.InnertTextBox.WaterText = _waterText;
            }
        }

        [Description("密码框显示的字符")]
        public char PasswordChar
        {
            get
            {
                return _passwordChar;
            }
            set
            {
                _passwordChar = value;
                this.InnertTextBox.PasswordChar = _passwordChar;
            }
        }

        /// <summary>
        /// Read only by SetToolTip, so a change shows on the next failed check.
        /// </summary>
        [Description("正则验证失败边框颜色")]
        public Color RegexErrorColor
        {
            get { return this._regexErrorColor; }
            set
            {
                this._regexErrorColor = value;
            }
        }

        [Description("水印文本颜色")]
        public Color WaterColor
        {
            get { return this._waterColor; }
            set
            {
                this._waterColor = value;
                this.InnertTextBox.WaterColor = _waterColor;
            }
        }

        [Description("水印文本字体")]
        public Font WaterFont
        {
            get { return this._waterFont; }
            set
            {
                this._waterFont = value;
                this.InnertTextBox.WaterFont = _waterFont;
            }
        }

        [Description("水印文字偏移位置")]
        public System.Drawing.Point WaterTextOffset
        {
            get { return this._waterTextOffset; }
            set
            {
                this._waterTextOffset = value;
                this.InnertTextBox.WaterTextOffset = _waterTextOffset;
            }
        }

        /// <summary>
        /// Applied on the next focus gain or successful regex check, not immediately.
        /// </summary>
        [Description("文本框获取焦点时边框颜色")]
        public Color FocusedBorderColor
        {
            get
            {
                return _focusedBorderColor;
            }
            set
            {
                _focusedBorderColor = value;
            }
        }

        [Description("文本框获失去取焦点时边框颜色")]
        public Color UnFocusedBorderColor
        {
            get
            {
                return _unfocusedBorderColor;
            }
            set
            {
                _unfocusedBorderColor = value;
            }
        }

        /// <summary>
        /// In multiline mode SetTextBoxSize also stretches the height to fill the padding.
        /// </summary>
        [Description("是否多行")]
        public bool Multiline
        {
            set
            {
                this._multiline = value;
                this.InnertTextBox.Multiline = this._multiline;
                SetTextBoxSize();
            }
            get
            {
                return _multiline;
            }
        }
        [Description("文本对齐方式")]
        public HorizontalAlignment  TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                this.InnertTextBox.TextAlign = _textAlign;
            }
        }
        

        protected override void OnSizeChanged(EventArgs e)
        {
            this.SetTextBoxSize();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// When disabled, a translucent silver layer is painted over the rounded client area,
        /// matching the border radius. When enabled, BaseColor is reapplied to both controls on
        /// every paint, which restores them after the control is re-enabled.
        /// </summary>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            if (!Enabled)
            {
                using (Brush suBrush = new SolidBrush(Color.FromArgb(100, Color.Silver)))
                using (System.Drawing.Drawing2D.GraphicsPath path = GraphicsPathHelper.CreatePath(ClientRectangle, this.DuiBackgroundRender.Radius, RoundStyle.All, true))
                {
                    e.Graphics.FillPath(suBrush, path);
                }
            }
            else {
                this.BackColor = this.BaseColor;
                this.InnertTextBox.BackColor = this.BaseColor;
            }
            
            base.OnLayeredPaint(e);
        }

        /// <summary>
        /// Keeps the inner box matching the outer background, with the same white fallback as
        /// BaseColor.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            try
            {

                this.InnertTextBox.BackColor = this.BackColor;
            }
            catch
            {
                this.InnertTextBox.BackColor = Color.White;
            }

            base.OnBackColorChanged(e);

        }

        /// <summary>
        /// Builds the inner box from the current backing fields, so a disposed box is replaced with
        /// the same styling, and wires its events.
        /// </summary>
        public DSkinTextBox InnertTextBox
        {
            get
            {
                if (this._innertTextBox == null || this._innertTextBox.IsDisposed)
                {
                    this._innertTextBox = new DSkinTextBox();
                    this._innertTextBox.BorderStyle = BorderStyle.None;
                    // The new box is already stored in the field, so Text and TextInfo here read
                    // and write that same box. Its text therefore ends up empty.
                    Text = "";
                    this._innertTextBox.TextAlign = TextAlign;
                    this._innertTextBox.Text = TextInfo;
                    this._innertTextBox.PasswordChar = PasswordChar;
                    this._innertTextBox.Font = TextFont;
                    this._innertTextBox.BackColor = Color.White;
                    this._innertTextBox.ForeColor = TextForeColor;
                    this._innertTextBox.WaterText = WaterText;
                    this._innertTextBox.WaterFont = WaterFont;
                    this._innertTextBox.WaterColor = WaterColor;
                    this._innertTextBox.Multiline = Multiline;
                    this._innertTextBox.AutoCompleteMode = IsAutoCompleteData ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;

                    try
                    {

                        // Overrides the white set above whenever the inner box accepts BaseColor.
                        this._innertTextBox.BackColor = this.BaseColor;
                    }
                    catch
                    {
                        this._innertTextBox.BackColor = Color.White;
                    }
                    this._innertTextBox.TextChanged += (s, e) =>
                    {
                        // Validation runs before InnertTextChanged is raised, so handlers see the
                        // updated border and tooltip.
                        SetToolTip();
                        this.OnInnertTextChanged(e);
                    };
                    this._innertTextBox.KeyPress+=(s , e) =>{
                        this.OnInnertTextKeyPress(e);
                    };
                    this._innertTextBox.GotFocus += (s, e) =>
                    {
                        // SetToolTip runs after this assignment, so a failing value still shows
                        // the error colour while focused.
                        this.DuiBackgroundRender.BorderColor = FocusedBorderColor;
                        SetToolTip();
                    };

                    this._innertTextBox.LostFocus += (s, e) =>
                    {
                        this.DuiBackgroundRender.BorderColor = UnFocusedBorderColor;
                        SetToolTip();

                    };
                }

                return this._innertTextBox;
            }
        }

        /// <summary>
        /// Does nothing when Isregex is off, leaving the border and tooltip as they are. For
        /// example, with pattern ^\d+$ and text "12a" the match fails: the border becomes
        /// RegexErrorColor and the tooltip names RegexName. Fixing the text restores the
        /// focus-dependent border and clears the tooltip.
        /// </summary>
        public void SetToolTip() {

            if (Isregex)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(this._innertTextBox.Text, this.RegexExpression))
                {
                    this.DuiBackgroundRender.BorderColor = this._innertTextBox.Focused ? FocusedBorderColor : UnFocusedBorderColor;

                    dSkinToolTip1.SetToolTip(this._innertTextBox, "");
                }
                else
                {
                    dSkinToolTip1.SetToolTip(this._innertTextBox, String.Format("提示：[{0}]验证错误",RegexName));

                    this.DuiBackgroundRender.BorderColor = RegexErrorColor;
                }
            }
        
        }

        /// <summary>
        /// Switches the inner box between SuggestAppend and no auto-completion; the suggestions
        /// come from AutoCompleteData.
        /// </summary>
        public bool IsAutoCompleteData
        {
            get
            {
                return _isAutoCompleteData;
            }
            set
            {
                _isAutoCompleteData = value;
                this.InnertTextBox.AutoCompleteMode = _isAutoCompleteData ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            }
        }

        /// <summary>
        /// Each assignment copies the array into a new custom source, so later edits to the array
        /// are not seen. Assigning null stores null but leaves the inner box's previous source in
        /// place.
        /// </summary>
        public String[] AutoCompleteData
        {
            get
            {
                return _autoCompleteData;
            }
            set
            {
                _autoCompleteData = value;
                if (_autoCompleteData != null)
                {
                    this.InnertTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;

                    AutoCompleteStringCollection AutocompleteCustomSource = new AutoCompleteStringCollection();
                    for (int i = 0; i < _autoCompleteData.Length; i++)
                    {
                        AutocompleteCustomSource.Add(_autoCompleteData[i]);
                    }
                    this.InnertTextBox.AutoCompleteCustomSource = AutocompleteCustomSource;
                }
            }
        }
        /// <summary>
        /// Width is the control width minus left and right padding; for example, 200 - 6 - 6 = 188.
        /// Only multiline mode sets the height, so a single-line box keeps its own height. Vertical
        /// centring uses integer division: with Height 30 and inner height 17, y = 15 - 8 = 7. This
        /// means top and bottom padding only affect multiline boxes.
        /// </summary>
        private void SetTextBoxSize()
        {
            if (this.InnertTextBox.Multiline)
            {
                this.InnertTextBox.Width = this.Width - this._textPadding.Left - this._textPadding.Right;
                this.InnertTextBox.Height = this.Height - this._textPadding.Top - this._textPadding.Bottom;
            }
            else
            {
                this.InnertTextBox.Width = this.Width - this._textPadding.Left - this._textPadding.Right;
            }
            this.InnertTextBox.Location = new Point(_textPadding.Left, this.Height / 2 - this.InnertTextBox.Height / 2);
        }

        public event EventHandler<EventArgs> InnertTextChanged;
        /// <summary>
        /// Public, so code outside the inner box handlers can also raise InnertTextChanged with
        /// this control as sender.
        /// </summary>
        public void OnInnertTextChanged(EventArgs e)
        {
            if (InnertTextChanged != null)
            {
                InnertTextChanged(this, e);
            }
        }
        public event EventHandler<KeyPressEventArgs> InnertTextKeyPress;
        private void OnInnertTextKeyPress(KeyPressEventArgs e)
        {
            if (InnertTextKeyPress != null)
            {
                InnertTextKeyPress(this, e);
            }
        }

        /// <summary>
        /// Disposing components also disposes the tooltip that was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers the tooltip with components so Dispose releases it, and sets its show and hide
        /// delays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dSkinToolTip1 = new DSkin.Controls.DSkinToolTip(this.components);
            this.SuspendLayout();
            this.dSkinToolTip1.AutoPopDelay = 5000;
            this.dSkinToolTip1.InitialDelay = 500;
            this.dSkinToolTip1.OwnerDraw = true;
            this.dSkinToolTip1.ReshowDelay = 800;
            this.dSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Name = "BelvoTiaTextBox";
            this.ResumeLayout(false);
        }
    }
}
