/*
 * Holds the data shapes for frequency conversion and period reports, plus an extension that maps
 * any date to the last day of its report period. DateRange and ChangeRateResult only carry values.
 * An ExpAuxExpress owns a list of ExpAuxExpressItem, each pointing at a sequence of ExpData. The
 * period end comes from the week, month, quarter, half-year or year that contains the date.
 */
using System;
using System.Collections.Generic;

namespace CydaRo.Win.Solvenix.DataService.Model
{
    /// <summary>
    /// 日期区间；InZone 为区间内实际取数的起止日期
    /// </summary>
    public class DateRange
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime InZoneStartDate { get; set; }
        public DateTime InZoneEndDate { get; set; }
    }

    /// <summary>
    /// 变频结果项：名称和期末日期
    /// </summary>
    public class ChangeRateResult
    {
        public ChangeRateResult(string name, DateTime date)
        {
            Name = name;
            Date = date;
        }

        public string Name { get; private set; }
        public DateTime Date { get; private set; }
    }

    /// <summary>
    /// 报表周期
    /// </summary>
    public enum ReportLevel
    {
        Week,
        Month,
        Quarter,
        HalfYear,
        Year
    }

    public static class ReportLevelExtension
    {
        /// <summary>
        /// 日期所在周期的期末日期（周以周日为末日）
        /// </summary>
        public static DateTime EndDate(this DateTime date, ReportLevel level)
        {
            // The time of day is dropped, so every result is midnight on the period's last day.
            DateTime d = date.Date;
            switch (level)
            {
                case ReportLevel.Week:
                    // DayOfWeek counts Sunday as 0, so a Sunday maps to itself. A Wednesday (3)
                    // gains (7-3)%7 = 4 days and lands on the next Sunday.
                    return d.AddDays((7 - (int)d.DayOfWeek) % 7);
                case ReportLevel.Month:
                    return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
                case ReportLevel.Quarter:
                    // Rounds the month up to the quarter's last month. Month 5 gives 7/3*3 = 6, so
                    // the result is 30 June. Month 1 gives 3.
                    int m = (d.Month + 2) / 3 * 3;
                    return new DateTime(d.Year, m, DateTime.DaysInMonth(d.Year, m));
                case ReportLevel.HalfYear:
                    return d.Month > 6 ? new DateTime(d.Year, 12, 31) : new DateTime(d.Year, 6, 30);
                // Year, and any enum value not listed above, ends on 31 December.
                default:
                    return new DateTime(d.Year, 12, 31);
            }
        }
    }

    /// <summary>
    /// 报表表达式：若干数据项按周期汇总到 EndDate
    /// </summary>
    public class ExpAuxExpress
    {
        public ExpAuxExpress()
        {
            // The list is created here and its setter is private, so callers can add items without
            // a null check.
            ItemList = new List<ExpAuxExpressItem>();
        }

        public List<ExpAuxExpressItem> ItemList { get; private set; }
        public ReportLevel ReportLevel { get; set; }
        public bool IsCumulative { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// 报表表达式的一项：DateType 取数方式（S/L/Y/C/O），Calculator 计算方式（Y/A/C/AVG/FIRST/LAST/MAX）
    /// </summary>
    public class ExpAuxExpressItem
    {
        public string Name { get; set; }
        public string DateType { get; set; }
        public string Calculator { get; set; }
        public IEnumerable<ExpData> SourceList { get; set; }

        public IEnumerable<ExpData> GetSourceList()
        {
            // A null SourceList yields an empty array, so callers can enumerate without testing
            // for null.
            return SourceList ?? new ExpData[0];
        }
    }
}
