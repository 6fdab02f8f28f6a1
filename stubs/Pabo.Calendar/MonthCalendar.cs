// Stand-in for the Pabo.Calendar month calendar control, which no package registry here serves.
// A small working control written from what EMS calls: it draws the active month, moves to the
// previous or next month within MinDate..MaxDate (raising MonthChanged), paints each DateItem of
// the month in its BackColor1 with its Text, and raises DayClick with the clicked date.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public enum mcTodayFormat { Short, Long }

    public enum mcSelectionMode { None, One, Multiple }

    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

    public class MonthChangedEventArgs : EventArgs
    {
        public MonthChangedEventArgs(int month, int year) { Month = month; Year = year; }
        public int Month { get; }
        public int Year { get; }
    }

    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(DateTime date) { Date = date; }
        public DateTime Date { get; }
    }

    public class DateItem
    {
        public DateTime Date { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
    }

    public class ActiveMonth
    {
        private readonly MonthCalendar owner;
        private int month = DateTime.Today.Month, year = DateTime.Today.Year;

        internal ActiveMonth(MonthCalendar owner) { this.owner = owner; }

        public int Month
        {
            get { return month; }
            set { if (month != value) { month = value; owner.OnMonthChanged(); } }
        }

        public int Year
        {
            get { return year; }
            set { if (year != value) { year = value; owner.OnMonthChanged(); } }
        }
    }

    public class FooterProperties
    {
        public Font Font { get; set; }
        public mcTodayFormat Format { get; set; }
        public Color TextColor { get; set; }
    }

    public class HeaderProperties
    {
        public Color BackColor1 { get; set; } = Color.Gainsboro;
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    public class MonthColors
    {
        public Color BackColor1 { get; set; }
    }

    public class MonthProperties
    {
        public Image BackgroundImage { get; set; }
        public MonthColors Colors { get; } = new MonthColors();
        public Font DateFont { get; set; }
        public Font TextFont { get; set; }
    }

    public class WeekdaysProperties
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    public class WeeknumbersProperties
    {
        public Font Font { get; set; }
    }

    public class MonthCalendar : Control
    {
        private const int HeaderHeight = 28, WeekdayHeight = 20;

        public MonthCalendar()
        {
            ActiveMonth = new ActiveMonth(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event MonthChangedEventHandler MonthChanged;
        public event DayClickEventHandler DayClick;

        public ActiveMonth ActiveMonth { get; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        /// <summary>
        /// This stub never draws a footer, so these settings change nothing. Pabo.Calendar shows
        /// today's date in its footer, in the chosen format.
        /// </summary>
        public FooterProperties Footer { get; } = new FooterProperties();
        public HeaderProperties Header { get; } = new HeaderProperties();
        public MonthProperties Month { get; } = new MonthProperties();
        public WeekdaysProperties Weekdays { get; } = new WeekdaysProperties();
        public WeeknumbersProperties Weeknumbers { get; } = new WeeknumbersProperties();
        public ImageList ImageList { get; set; }
        public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);
        /// <summary>
        /// This stub only stores SelectionMode and never adds a clicked day to SelectedDates.
        /// Pabo.Calendar selects clicked days according to this mode.
        /// </summary>
        public mcSelectionMode SelectionMode { get; set; }
        public List<DateItem> Dates { get; } = new List<DateItem>();
        public List<DateTime> SelectedDates { get; } = new List<DateTime>();

        /// <summary>Adds the given marks; an item for a day that already has one replaces it.</summary>
        public void AddDateInfo(DateItem[] items)
        {
            foreach (DateItem item in items)
            {
                if (item == null || Dates.Contains(item)) continue;
                Dates.RemoveAll(d => d.Date.Date == item.Date.Date);
                Dates.Add(item);
            }
            Invalidate();
        }

        public DateItem[] GetDateInfo(DateTime date)
        {
            return Dates.FindAll(d => d.Date.Date == date.Date).ToArray();
        }

        public void ClearSelection()
        {
            SelectedDates.Clear();
            Invalidate();
        }

        internal void OnMonthChanged()
        {
            Invalidate();
            MonthChanged?.Invoke(this, new MonthChangedEventArgs(ActiveMonth.Month, ActiveMonth.Year));
        }

        private DateTime FirstOfMonth { get { return new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1); } }

        /// <summary>Shows the month that lies the given number of months away, when it is in range.</summary>
        public void MoveMonth(int months)
        {
            DateTime target = FirstOfMonth.AddMonths(months);
            if (target > MaxDate || target.AddMonths(1) <= MinDate) return;
            ActiveMonth.Year = target.Year;
            ActiveMonth.Month = target.Month;
        }

        private Rectangle CellBounds(int index)
        {
            float w = Width / 7f, h = (Height - HeaderHeight - WeekdayHeight) / 6f;
            return Rectangle.Round(new RectangleF(index % 7 * w, HeaderHeight + WeekdayHeight + index / 7 * h, w, h));
        }

        private DateTime DayAt(int index)
        {
            return FirstOfMonth.AddDays(index - (int)FirstOfMonth.DayOfWeek);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font headerFont = Header.Font ?? Font, dayFont = Month.DateFont ?? Font, textFont = Month.TextFont ?? Font;
            using (Brush headerBack = new SolidBrush(Header.BackColor1))
                g.FillRectangle(headerBack, 0, 0, Width, HeaderHeight);
            TextRenderer.DrawText(g, "<", headerFont, new Rectangle(0, 0, HeaderHeight, HeaderHeight), Header.TextColor);
            TextRenderer.DrawText(g, ">", headerFont, new Rectangle(Width - HeaderHeight, 0, HeaderHeight, HeaderHeight), Header.TextColor);
            TextRenderer.DrawText(g, FirstOfMonth.ToString("MMMM yyyy", Culture), headerFont, new Rectangle(0, 0, Width, HeaderHeight), Header.TextColor);
            float w = Width / 7f;
            for (int i = 0; i < 7; i++)
                TextRenderer.DrawText(g, Culture.DateTimeFormat.AbbreviatedDayNames[i], Weekdays.Font ?? Font,
                    Rectangle.Round(new RectangleF(i * w, HeaderHeight, w, WeekdayHeight)), Weekdays.TextColor);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = DayAt(i);
                Rectangle cell = CellBounds(i);
                DateItem[] items = day.Month == ActiveMonth.Month ? GetDateInfo(day) : new DateItem[0];
                if (items.Length > 0)
                    using (Brush back = new SolidBrush(items[0].BackColor1))
                        g.FillRectangle(back, cell);
                g.DrawRectangle(Pens.Gainsboro, cell);
                Color fore = day.Month == ActiveMonth.Month ? ForeColor : Color.Silver;
                TextRenderer.DrawText(g, day.Day.ToString(), dayFont, cell, fore, TextFormatFlags.Left | TextFormatFlags.Top);
                if (items.Length > 0 && !string.IsNullOrEmpty(items[0].Text))
                    TextRenderer.DrawText(g, items[0].Text, textFont, cell, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight)
            {
                if (e.X < HeaderHeight) MoveMonth(-1);
                else if (e.X > Width - HeaderHeight) MoveMonth(1);
                return;
            }
            for (int i = 0; i < 42; i++)
            {
                DateTime day = DayAt(i);
                if (CellBounds(i).Contains(e.Location) && day.Month == ActiveMonth.Month && day >= MinDate.Date && day <= MaxDate)
                {
                    DayClick?.Invoke(this, new DayClickEventArgs(day));
                }
            }
        }
    }
}
