/*
 * Snaps a DateTime down, up or to the nearest multiple of a TimeSpan, counted from DateTime's tick
 * zero.
 */
using System;

namespace BraleZo.WebApi.Class.Utils
{
    public static class DateTimeExtensions
    {
        public static DateTime Floor(this DateTime dateTime, TimeSpan interval) 
        {
            return dateTime.AddTicks(-(dateTime.Ticks % interval.Ticks)); 
        }

        public static DateTime Ceiling(this DateTime dateTime, TimeSpan interval) 
        {
            var overflow = dateTime.Ticks % interval.Ticks;

            return overflow == 0 ? dateTime : dateTime.AddTicks(interval.Ticks - overflow);
        }

        public static DateTime Round(this DateTime dateTime, TimeSpan interval) 
        {
            // Adding half the interval before the modulo turns truncation into rounding: with a
            // 5-minute interval, 10:07 gives 10:05 and 10:07:30 gives 10:10.
            var halfIntervalTicks = ((interval.Ticks + 1) >> 1);
            
            return dateTime.AddTicks(halfIntervalTicks - ((dateTime.Ticks + halfIntervalTicks) % interval.Ticks));
        }
    }
}
