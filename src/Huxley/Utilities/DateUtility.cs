using System;

namespace VALNEVIK.Huxley.Utilities
{
    public static class DateUtility
    {
        /// <summary>The last day of the date's month; with endOfDay, its last second.</summary>
        public static DateTime GetMonthEnd(DateTime date, bool endOfDay)
        {
            var monthEnd = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
            return endOfDay ? monthEnd.AddDays(1).AddSeconds(-1) : monthEnd;
        }
    }
}
