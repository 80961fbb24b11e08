/*
 * Measures the calendar distance between two DateTime values as whole years, months and days plus
 * a leftover time of day. CompareDates orders the two dates and then runs a small phase machine.
 * It counts whole years from the earlier date, then whole months from that point, then whole days.
 * The TimeSpan that remains supplies the hours down to milliseconds.
 */
using System;
namespace BraleZo.DSN.Classe
{
    public struct DateTimeSpan
    {
        private readonly int years;
        private readonly int months;
        private readonly int days;
        private readonly int hours;
        private readonly int minutes;
        private readonly int seconds;
        private readonly int milliseconds;

        public DateTimeSpan(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
        {
            this.years = years;
            this.months = months;
            this.days = days;
            this.hours = hours;
            this.minutes = minutes;
            this.seconds = seconds;
            this.milliseconds = milliseconds;
        }

        public int Years { get { return years; } }
        public int Months { get { return months; } }
        public int Days { get { return days; } }
        public int Hours { get { return hours; } }
        public int Minutes { get { return minutes; } }
        public int Seconds { get { return seconds; } }
        public int Milliseconds { get { return milliseconds; } }

        /// <summary>
        /// The phases run strictly in order. Each one freezes its count before the next phase
        /// counts on from the shifted date.
        /// </summary>
        enum Phase { Years, Months, Days, Done }

        public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
        {
            // The swap makes date1 the earlier date, so the result does not depend on argument
            // order and every count is non-negative.
            if (date2 < date1)
            {
                var sub = date1;
                date1 = date2;
                date2 = sub;
            }

            DateTime current = date1;
            int years = 0;
            int months = 0;
            int days = 0;

            Phase phase = Phase.Years;
            DateTimeSpan span = new DateTimeSpan();
            int officialDay = current.Day;

            while (phase != Phase.Done)
            {
                switch (phase)
                {
                    case Phase.Years:
                        // Each test adds years+1 to the unchanged start rather than stepping one
                        // year at a time, so a day clamped in one step cannot carry into the next.
                        if (current.AddYears(years + 1) > date2)
                        {
                            phase = Phase.Months;
                            current = current.AddYears(years);
                        }
                        else
                        {
                            years++;
                        }
                        break;
                    case Phase.Months:
                        if (current.AddMonths(months + 1) > date2)
                        {
                            phase = Phase.Days;
                            current = current.AddMonths(months);
                            // AddYears and AddMonths clamp to the month's last day, and this step
                            // restores the start's day where the month has it. Example: start
                            // 2020-02-29 and end 2021-04-15 give one year to 2021-02-28 and one
                            // month to 2021-03-28. The day is then moved to 2021-03-29, which
                            // leaves 17 days.
                            if (current.Day < officialDay && officialDay <= DateTime.DaysInMonth(current.Year, current.Month))
                                current = current.AddDays(officialDay - current.Day);
                        }
                        else
                        {
                            months++;
                        }
                        break;
                    case Phase.Days:
                        if (current.AddDays(days + 1) > date2)
                        {
                            current = current.AddDays(days);
                            // Adding one more day would already pass date2, so this difference is
                            // under a day and only its hour-to-millisecond parts are kept.
                            var timespan = date2 - current;
                            span = new DateTimeSpan(years, months, days, timespan.Hours, timespan.Minutes, timespan.Seconds, timespan.Milliseconds);
                            phase = Phase.Done;
                        }
                        else
                        {
                            days++;
                        }
                        break;
                }
            }

            return span;
        }
    }
}
