// Stand-in for Syncfusion.WinForms.Input.SfCalendar and SpecialDate, with their event types
// (Syncfusion.WinForms.Input.Events, .Enums): a MonthCalendar that keeps the calendar's settings,
// shows the special dates in bold and raises the Syncfusion events from the MonthCalendar's own
// (its single month view never changes, so ViewChanging is never raised).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.Input.Enums;
using Syncfusion.WinForms.Input.Events;

namespace Syncfusion.WinForms.Input
{
    public class SfCalendar : MonthCalendar
    {
        private DateTime moisAffiche;
        private DateTime? dateSelectionnee;
        private bool allowMultipleSelection;

        public event SelectionChangingEventHandler SelectionChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event NavigatingEventHandler Navigating;
        public event ViewChangingEventHandler ViewChanging;

        public SfCalendar()
        {
            SpecialDates = new List<SpecialDate>();
            MaxSelectionCount = 1;
            moisAffiche = PremierDuMois(SelectionStart);
            dateSelectionnee = SelectionStart.Date;
        }

        public CultureInfo Culture { get; set; }

        public int NumberOfWeeksInView { get; set; }

        public bool ShowNavigationButton { get; set; }

        public bool HighlightTodayCell { get; set; }

        public List<SpecialDate> SpecialDates { get; set; }

        public bool AllowMultipleSelection
        {
            get { return allowMultipleSelection; }
            set
            {
                allowMultipleSelection = value;
                MaxSelectionCount = value ? 42 : 1;
            }
        }

        public new DayOfWeek FirstDayOfWeek
        {
            get { return base.FirstDayOfWeek == Day.Default ? DayOfWeek.Sunday : (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); }
            set { base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); }
        }

        public DateTime? SelectedDate
        {
            get { return dateSelectionnee; }
            set
            {
                dateSelectionnee = value;
                if (value.HasValue)
                    SetDate(value.Value);
            }
        }

        /// <summary>Shows the month of the date; true when the date could be shown.</summary>
        public bool GoToDate(DateTime date)
        {
            if (date < MinDate || date > MaxDate)
                return false;
            moisAffiche = PremierDuMois(date);
            SetDate(date);
            return true;
        }

        public override void Refresh()
        {
            BoldedDates = SpecialDates == null ? new DateTime[0] : SpecialDates.Select(d => d.Value.Date).ToArray();
            base.Refresh();
        }

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            DateTime mois = PremierDuMois(drevent.Start);
            if (mois != moisAffiche)
            {
                moisAffiche = mois;
                NavigatingEventHandler navigation = Navigating;
                if (navigation != null)
                    navigation(this, new NavigatingEventArgs(new CalendarDateRange(mois, mois.AddMonths(1).AddDays(-1))));
            }
            DateTime? ancienne = dateSelectionnee;
            DateTime? nouvelle = drevent.Start.Date;
            if (ancienne != nouvelle)
            {
                SelectionChangingEventHandler changement = SelectionChanging;
                SelectionChangingEventArgs args = new SelectionChangingEventArgs(nouvelle);
                if (changement != null)
                    changement(this, args);
                if (!args.Cancel)
                {
                    dateSelectionnee = nouvelle;
                    SelectionChangedEventHandler change = SelectionChanged;
                    if (change != null)
                        change(this, new SelectionChangedEventArgs(nouvelle));
                }
            }
            base.OnDateChanged(drevent);
        }

        private static DateTime PremierDuMois(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
    }

    public class SpecialDate
    {
        public DateTime Value { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class CalendarDateRange
    {
        public CalendarDateRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
    }
}

namespace Syncfusion.WinForms.Input.Enums
{
    public enum CalendarViewType
    {
        Month,
        Year,
        Decade,
        Century
    }
}

namespace Syncfusion.WinForms.Input.Events
{
    public delegate void SelectionChangingEventHandler(SfCalendar sender, SelectionChangingEventArgs e);
    public delegate void SelectionChangedEventHandler(SfCalendar sender, SelectionChangedEventArgs e);
    public delegate void NavigatingEventHandler(SfCalendar sender, NavigatingEventArgs e);
    public delegate void ViewChangingEventHandler(SfCalendar sender, ViewChangingEventArgs e);

    public class SelectionChangingEventArgs : EventArgs
    {
        public SelectionChangingEventArgs(DateTime? newValue)
        {
            NewValue = newValue;
        }

        public DateTime? NewValue { get; private set; }
        public bool Cancel { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(DateTime? newValue)
        {
            NewValue = newValue;
        }

        public DateTime? NewValue { get; private set; }
    }

    public class NavigatingEventArgs : EventArgs
    {
        public NavigatingEventArgs(CalendarDateRange newValue)
        {
            NewValue = newValue;
        }

        public CalendarDateRange NewValue { get; private set; }
    }

    public class ViewChangingEventArgs : EventArgs
    {
        public ViewChangingEventArgs(CalendarViewType newViewType)
        {
            NewViewType = newViewType;
        }

        public CalendarViewType NewViewType { get; private set; }
        public bool Cancel { get; set; }
    }
}
