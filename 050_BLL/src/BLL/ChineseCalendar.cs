using System;
using System.Globalization;

namespace BLL
{
    /// <summary>The Chinese (lunar) date of a day: year, month (a leap month keeps the number of the month it repeats) and day.</summary>
    public class ChineseCalendar
    {
        private static readonly ChineseLunisolarCalendar _calendar = new ChineseLunisolarCalendar();

        public int ChineseYear { get; private set; }
        public int ChineseMonth { get; private set; }
        public int ChineseDay { get; private set; }
        public bool IsLeapMonth { get; private set; }

        public ChineseCalendar(DateTime date)
        {
            int year = _calendar.GetYear(date);
            int month = _calendar.GetMonth(date);
            int leapMonth = _calendar.GetLeapMonth(year);
            IsLeapMonth = leapMonth > 0 && month == leapMonth;
            if (leapMonth > 0 && month >= leapMonth)
            {
                month--;
            }
            ChineseYear = year;
            ChineseMonth = month;
            ChineseDay = _calendar.GetDayOfMonth(date);
        }
    }
}
