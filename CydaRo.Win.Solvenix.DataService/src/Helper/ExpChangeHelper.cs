/*
 * Turns a dated series of ExpData values into a change series. For each point it finds the point
 * some months earlier and emits the ratio, the percent change or the difference against it.
 * ToChange does all the work. MonthsBack computes the earlier date, keeping month-end dates on
 * month-end, and GetLastDate shifts that date when the series has been cut to 360 days per year.
 * With the inter-year option, values are first rescaled by 365/360 on copies and points past day
 * 360 are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Win.Solvenix.DataService.Model;
using System.Data;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public class ExpChangeHelper
    {
        /// <summary>
        /// Returns true on every path and gives list a new List. With a null option that list holds
        /// the same ExpData objects as sourceList, and the CurYear filter is not applied. Otherwise
        /// every output item is a new object. A point whose earlier date has no match is left out,
        /// so the result can be shorter than the input.
        /// </summary>
        public static bool ToChange(ExpEntity exp, List<ExpData> sourceList, string name, ExpChangeOption option, out List<ExpData> list, out Exception ex)
        {
            list = null;
            ex = null;

            list = new List<ExpData>();

            List<ExpData> dtemp = new List<ExpData>();
            if (option == null)
            {
                list.AddRange(sourceList);
            }
            else
            {
                // cut is also passed to GetLastDate, so QoQ lookups still find points in the
                // trimmed series.
                bool cut = option.IsYear && option.YearType == ExpChangeOption.EnumYearType.InterYear;
                if (cut)// 365/360
                {
                    // Rescales copies, so the caller's ExpData objects keep their values.
                    sourceList = sourceList.Select(x => new ExpData { ExpDate = x.ExpDate, ExpName = x.ExpName, Value = x.Value }).ToList();
                    foreach (var item in sourceList)
                    {
                        if (item.Value != 0)
                            item.Value = item.Value * 365m / 360m;
                    }
                    // Keeps points up to day 360 of their Year. January 1 plus 359 days is 26 Dec
                    // in a 365-day year and 25 Dec in a leap year.
                    sourceList = sourceList.Where(x => x.ExpDate <= new DateTime(x.Year, 1, 1).AddDays(359)).ToList();
                }
                // P gives the ratio to the earlier point times 100, U gives the percent change,
                // and any other mode gives the plain difference. For example, 150 against a base
                // of 120 gives 125, 25 and 30. In each mode QoQ looks QoQPeriod months back and
                // the other type looks 12 months back.
                if (option.ChangeMode == ExpChangeOption.EnumChangeMode.P)
                {
                    if (option.ChangeType == ExpChangeOption.EnumChangeType.QoQ)
                    {
                        // Grouping on date, name and value together drops only exact duplicates.
                        // Ordering by date makes dtemp come out sorted by date.
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                            .OrderBy(i => i.Key.ExpDate)
                            .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                            .ToList();

                        ExpData exdata = null;
                        for (int i = 0; i < q.Count; i++)
                        {
                            // Looks up the date QoQPeriod months back, mapped through GetLastDate
                            // when the series was cut at day 360. For example, 31 Mar with a period
                            // of 3 gives 31 Dec of the prior year, which then becomes 26 Dec in a
                            // 365-day year.
                            exdata = q.Find(x => x.ExpDate == GetLastDate(MonthsBack(q[i].ExpDate, option.QoQPeriod), cut));
                            // A missing or zero base skips the point, so the division never sees
                            // zero.
                            if (exdata != null && exdata.Value != Convert.ToDecimal(0))
                                dtemp.Add(new ExpData()
                                {
                                    ExpDate = q[i].ExpDate,
                                    ExpName = q[i].ExpName,
                                    Value = q[i].Value / exdata.Value * 100
                                });

                        }
                    }
                    else
                    {
                        // This list is not sorted, so results follow the order in which each
                        // distinct point first appears in sourceList.
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                           .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                           .ToList();
                        foreach (var item in q)
                        {
                            // The same day a year before; a month's last day compares with that
                            // month's last day (28 Feb 2025 with 29 Feb 2024).
                            ExpData exdata = q.Find(x => x.ExpDate == MonthsBack(item.ExpDate, 12));
                            // Unlike the QoQ lookup, this date is not passed through GetLastDate,
                            // even when the series was cut.
                            if (exdata != null && exdata.Value != Convert.ToDecimal(0))
                            {
                                dtemp.Add(new ExpData() { ExpDate = item.ExpDate, ExpName = item.ExpName, Value = item.Value / exdata.Value * 100 });
                            }
                        }
                    }
                }
                else if (option.ChangeMode == ExpChangeOption.EnumChangeMode.U)
                {
                    if (option.ChangeType == ExpChangeOption.EnumChangeType.QoQ)
                    {
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                             .OrderBy(i => i.Key.ExpDate)
                             .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                             .ToList();

                        ExpData exdata = null;
                        for (int i = 0; i < q.Count; i++)
                        {
                            exdata = q.Find(x => x.ExpDate == GetLastDate(MonthsBack(q[i].ExpDate, option.QoQPeriod), cut));
                            // Same zero-base guard as the ratio mode, since the change is divided
                            // by the base.
                            if (exdata != null && exdata.Value != Convert.ToDecimal(0))
                                dtemp.Add(new ExpData()
                                {
                                    ExpDate = q[i].ExpDate,
                                    ExpName = q[i].ExpName,
                                    Value = (q[i].Value - exdata.Value) / exdata.Value * 100
                                });

                        }
                    }
                    else
                    {
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                            .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                            .ToList();
                        foreach (var item in q)
                        {
                            ExpData exdata = q.Find(x => x.ExpDate == MonthsBack(item.ExpDate, 12));
                            if (exdata != null && exdata.Value != Convert.ToDecimal(0))
                            {
                                dtemp.Add(new ExpData() { ExpDate = item.ExpDate, ExpName = item.ExpName, Value = (item.Value - exdata.Value) / exdata.Value * 100 });
                            }
                        }
                    }

                }
                else
                {
                    if (option.ChangeType == ExpChangeOption.EnumChangeType.QoQ)
                    {
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                             .OrderBy(i => i.Key.ExpDate)
                             .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                             .ToList();

                        ExpData exdata = null;
                        for (int i = 0; i < q.Count; i++)
                        {
                            // Find matches on date alone, so when several names share a date, the
                            // first such item of q becomes the base.
                            exdata = q.Find(x => x.ExpDate == GetLastDate(MonthsBack(q[i].ExpDate, option.QoQPeriod), cut));
                            // The difference needs no division, so a zero base is kept. Only a
                            // missing earlier point skips the item.
                            if (exdata != null)
                                dtemp.Add(new ExpData()
                                {
                                    ExpDate = q[i].ExpDate,
                                    ExpName = q[i].ExpName,
                                    Value = q[i].Value - exdata.Value
                                });

                        }
                    }
                    else
                    {
                        var q = sourceList.GroupBy(a => new { ExpDate = a.ExpDate, ExpName = a.ExpName, Value = a.Value })
                             .Select(i => new ExpData() { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Key.Value })
                             .ToList();
                        foreach (var item in q)
                        {
                            ExpData exdata = q.Find(x => x.ExpDate == MonthsBack(item.ExpDate, 12));
                            if (exdata != null)
                            {
                                dtemp.Add(new ExpData() { ExpDate = item.ExpDate, ExpName = item.ExpName, Value = item.Value - exdata.Value });
                            }
                        }
                    }

                }

                // Filters by each result's Year against the local clock's year, so the same input
                // can give a different output once the year turns.
                if (option.CurYear)
                {
                    int year = DateTime.Now.Year;
                    list = dtemp.Where(x => x.Year == year).ToList();
                }
                else
                    list = dtemp;
            }

            return true;
        }

        /// <summary>
        /// months 个月前的同一日；月末日对应那个月的月末日（4月30日的上月是3月31日），月度数据按月末日存放
        /// </summary>
        private static DateTime MonthsBack(DateTime dt, int months)
        {
            DateTime d = dt.AddMonths(-months);
            // AddMonths already clamps to the target month's length, so 31 Mar back 1 gives 28 or
            // 29 Feb. This branch also lifts shorter month ends, so 30 Jun back 3 becomes 31 Mar
            // instead of 30 Mar. It keeps the time of day so that the exact date match in ToChange
            // can still succeed.
            if (dt.Day == DateTime.DaysInMonth(dt.Year, dt.Month))
                d = new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)).Add(dt.TimeOfDay);
            return d;
        }

        private static DateTime GetLastDate(DateTime dt, bool cut)
        {
            // When the series was cut at day 360, maps a date past day 360 back by the year's days
            // beyond 360, so it can match the series. For example, 31 Dec in a 365-day year is day 365, moves back
            // 5 days, and lands on day 360 (26 Dec). In a leap year it moves back 6.
            if (cut && dt.DayOfYear > 360)
            {
                // Uses the year of the looked-up date. A date on day 361 of a 365-day year
                // therefore moves to day 356, which is 27 Dec to 22 Dec.
                int YearActualDays = new DateTime(dt.Year, 12, 31).DayOfYear - 360;
                dt = dt.AddDays(-1 * YearActualDays);
            }
            return dt;
        }

    }
}
