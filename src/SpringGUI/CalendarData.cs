/*
 * Builds the date lists shown in a calendar: 42 day cells, the 12 months of a year, or 12 years
 * around a given year.
 */
using System;
using System.Collections.Generic;

namespace SpringGUI
{
    /// <summary>
    /// 公历日期逻辑
    /// </summary>
    public class CalendarData
    {

        /// <summary>
        /// 获取本月或者上月、下月显示在日历视图（7x6 格）中的日期列表。
        /// </summary>
        public List<DateTime> Days(DateTime month)
        {
            List<DateTime> dates = new List<DateTime>();
            //获取第一天
            DateTime first = new DateTime(month.Year, month.Month, 1);
            //获取第一天是星期几
            DayOfWeek firstOfWeek = first.DayOfWeek;
            // DayOfWeek counts Sunday as 0. A month that starts on Sunday is set to 7, so there is
            // always at least one day from the previous month. For example, a month starting on
            // Wednesday (3) gets 3 leading days and then 39 days from the 1st, 42 in all.
            int offset = (int)firstOfWeek;
            if (offset.Equals(0))
            {
                offset = 7;
            }
            //星期日为0,得出左侧上个月应有几天
            for (int i = offset; i > 0; i--)
            {
                dates.Add(first.AddDays(-i));
            }
            //补齐共6行 42个日期
            for (int i = 0; i < 42 - offset; i++)
            {
                dates.Add(first.AddDays(i));
            }
            return dates;
        }

        /// <summary>
        /// 获取月份的显示框（3行x4列 显示一年中每个月 ）中的日期列表。  
        /// </summary>
        public List<DateTime> Months(DateTime year)
        {
            List<DateTime> dates = new List<DateTime>();
            //获取第一天
            DateTime first = new DateTime(year.Year, 1, 1);
            // Twelve entries, January 1 to December 1 of the given year.
            dates.Add(first);
            for (int i = 1; i < 12; i++)
            {
                dates.Add(first.AddMonths(i));
            }
            return dates;
        }

        /// <summary>
        /// 获取年份的显示框（3行x4列 显示当前十二年）中的日期列表。  
        /// </summary>
        public List<DateTime> Years(DateTime year)
        {
            // Five earlier years, the given year and six later ones, 12 in all. Each entry keeps
            // the month and day of the input, and AddYears turns February 29 into February 28 in
            // non-leap years.
            List<DateTime> dates = new List<DateTime>();
            //补充左侧
            for (int i = 5; i > 0; i--)
            {
                dates.Add(year.AddYears(- i));
            }
            //补充右侧 含本年
            for (int i = 0; i < 7; i++)
            {
                dates.Add(year.AddYears(i));
            }
            return dates;
        }
    }
}
