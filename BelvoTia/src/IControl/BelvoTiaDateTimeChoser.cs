/*
 * Combines a month calendar and a clear button into one user control that exposes the chosen date
 * and relays picks through its own DateSelected event. A calendar pick resets the clear flag and
 * forwards the calendar's range. The clear button sets the flag, which moves the selection to
 * MinDate and raises DateSelected with the full MinDate to MaxDate range.
 */
using DSkin.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public partial class BelvoTiaDateTimeChoser : UserControl
    {
        public DateTime DateTime
        {
            get
            {
                // The designer limits selection to one day, so SelectionEnd holds the single
                // chosen date.
                return this.monthCalendar1.SelectionEnd;
            }
            set
            {
                this.monthCalendar1.SelectionEnd = value;
            }
        }

        bool _isClrear = false;
        public bool IsClear {
            get {
                return _isClrear;
            }
            set {
                _isClrear = value;
                // Only setting true has an effect; setting false just stores the flag.
                if (_isClrear)
                {
                    monthCalendar1.SelectionEnd = monthCalendar1.MinDate;
                    OnDateSelected(new DateRangeEventArgs(monthCalendar1.MinDate, monthCalendar1.MaxDate));
                }
            }
        }


        private MonthCalendar monthCalendar1;
        public MonthCalendar MonthCalendar { get { return monthCalendar1; } }
        private DSkinButton belvoTiaButton1; 
        public BelvoTiaDateTimeChoser()
        {
            InitializeComponent();
            // Keeps the control the same size as the calendar whenever the calendar resizes; the
            // next line does this once at start-up.
            this.monthCalendar1.SizeChanged += (s, e) =>
            {
                this.Size = monthCalendar1.Size;
            };
            this.Size = monthCalendar1.Size;
            // Replaces the TodayDate that InitializeComponent set to tick zero with the current
            // time.
            MonthCalendar.TodayDate=DateTime.Now;
        }

        private void monthCalendar1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2)
            {
            }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The flag resets before the event, so handlers see IsClear false when a pick
            // follows a clear.
            IsClear = false;
            OnDateSelected(e);
        }
        public event EventHandler<DateRangeEventArgs> DateSelected;
        public void OnDateSelected(DateRangeEventArgs e)
        {
            this.DateSelected?.Invoke(this, e);
        }

        private void belvoTiaButton1_Click(object sender, EventArgs e)
        {
            IsClear = true;
        }
    }
}
