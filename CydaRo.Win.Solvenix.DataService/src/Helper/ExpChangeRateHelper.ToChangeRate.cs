using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    /// <summary>
    /// 变频计算（ExpEntity.ToChangeRate）：ExpChangeRateHelper.Selectors.cs 中 ChangeRateContext 的各选择器就是这里的查询所用的 lambda
    /// </summary>
    public partial class ExpChangeRateHelper
    {
        /// <summary>
        /// 分组键 { EndDate, ExpName }
        /// </summary>
        private sealed class EndDateNameKey<TEndDate, TExpName>
        {
            public EndDateNameKey(TEndDate endDate, TExpName expName)
            {
                EndDate = endDate;
                ExpName = expName;
            }

            public TEndDate EndDate { get; private set; }
            public TExpName ExpName { get; private set; }

            /// <summary>
            /// Equality compares both parts with the default comparers, so group by puts items with
            /// the same period end and source name into one group.
            /// </summary>
            public override bool Equals(object obj)
            {
                var o = obj as EndDateNameKey<TEndDate, TExpName>;
                return o != null && EqualityComparer<TEndDate>.Default.Equals(EndDate, o.EndDate)
                    && EqualityComparer<TExpName>.Default.Equals(ExpName, o.ExpName);
            }

            public override int GetHashCode()
            {
                // Combines the two hashes with a factor of 31; keys that are equal always hash the
                // same, as Dictionary and GroupBy require.
                return EqualityComparer<TEndDate>.Default.GetHashCode(EndDate) * 31 + EqualityComparer<TExpName>.Default.GetHashCode(ExpName);
            }
        }

        /// <summary>
        /// join … into tt 的中间结果 { a, tt }
        /// </summary>
        private sealed class AuxItemJoin<TA, TTT>
        {
            public AuxItemJoin(TA a, TTT tt)
            {
                this.a = a;
                this.tt = tt;
            }

            public TA a { get; private set; }
            public TTT tt { get; private set; }
        }

        /// <summary>
        /// 分组键 { EndDate, ExpName, Value }
        /// </summary>
        private sealed class EndDateNameValueKey<TEndDate, TExpName, TValue>
        {
            /// <summary>
            /// Adds the value to the key, so in Copy mode identical points landing in the same
            /// target period collapse into one group.
            /// </summary>
            public EndDateNameValueKey(TEndDate endDate, TExpName expName, TValue value)
            {
                EndDate = endDate;
                ExpName = expName;
                Value = value;
            }

            public TEndDate EndDate { get; private set; }
            public TExpName ExpName { get; private set; }
            public TValue Value { get; private set; }

            public override bool Equals(object obj)
            {
                var o = obj as EndDateNameValueKey<TEndDate, TExpName, TValue>;
                return o != null && EqualityComparer<TEndDate>.Default.Equals(EndDate, o.EndDate)
                    && EqualityComparer<TExpName>.Default.Equals(ExpName, o.ExpName)
                    && EqualityComparer<TValue>.Default.Equals(Value, o.Value);
            }

            public override int GetHashCode()
            {
                return (EqualityComparer<TEndDate>.Default.GetHashCode(EndDate) * 31 + EqualityComparer<TExpName>.Default.GetHashCode(ExpName)) * 31
                    + EqualityComparer<TValue>.Default.GetHashCode(Value);
            }
        }

        private sealed partial class ChangeRateContext
        {
            /// <summary>
            /// Set by ToChangeRate already sorted ascending by ExpDate; the first and last elements
            /// give the range bounds.
            /// </summary>
            public List<ExpData> sourceList;
            public string name;
            /// <summary>
            /// 降频取第N条的 N（从1起）
            /// </summary>
            public int shift;
            /// <summary>
            /// 拆分时每个源周期所含目标周期数，键为源周期末日
            /// </summary>
            public Dictionary<DateTime, int> counts;
            public EnumRate fromRate;

            /// <summary>
            /// Output is dated at the group's period end and named with the context name rather
            /// than the group's own ExpName.
            /// </summary>
            public ExpData MaximumA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Max(x => x.Value) };

            /// <summary>
            /// Picks the element at position shift (counted from 1) in the group's enumeration
            /// order, and returns null if shift &lt; 1 or the group is too short; for example,
            /// shift 3 on a two-item group gives null, which ToChangeRate filters out.
            /// </summary>
            public ExpData NthValue(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => i.Count() < shift || shift < 1 ? null : new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.ElementAt(shift - 1).Value };

            /// <summary>
            /// Looks up how many target periods share this key's source period and divides the
            /// summed value by that count; for example, a quarter worth 90 split into 3 months
            /// gives 30 per month. counts is only set in ToUp.
            /// </summary>
            public ExpData SumDividedByCount(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / counts[PeriodEnd(fromRate, i.Key.EndDate)] };
        }

        /// <summary>
        /// 变频：按 option.RateName 把 sourceList 由 exp.Rate 转为新的频率，日期为各目标周期的期末日。
        /// 降频按 DownRate 汇总各周期内的值；升频按 UpRate 复制、拆分或递增。
        /// </summary>
        public static bool ToChangeRate(ExpEntity exp, List<ExpData> sourceList, string name, ExpChangeRateOption option, out List<ExpData> list, out Exception ex)
        {
            // The outputs are set before the try, so callers get a non-null list and null ex on
            // every return path.
            list = new List<ExpData>();
            ex = null;
            try
            {
                // The caller's order does not matter because the source is re-sorted here; a null
                // sourceList throws inside the try and ends in a false return.
                ChangeRateContext c = new ChangeRateContext() { sourceList = sourceList.OrderBy(x => x.ExpDate).ToList(), name = name, shift = option.DownRateShift, fromRate = exp.Rate };
                // Empty input succeeds with an empty list.
                if (c.sourceList.Count == 0)
                    return true;
                EnumRate to = option.Rate;
                // Time of day is dropped from the bounds, so period generation starts and ends on
                // whole days.
                DateTime first = c.sourceList[0].ExpDate.Date, last = c.sourceList[c.sourceList.Count - 1].ExpDate.Date;
                IEnumerable<ExpData> q;
                // Same rate, or no target rate, copies each point under the new name.
                if (to == c.fromRate || to == EnumRate.None)
                {
                    q = c.sourceList.Select(c.CopyWithName);
                }
                else if (c.fromRate == EnumRate.Year && to == EnumRate.InterYear)
                {
                    // 年转为360天年（国际标准年）：期数相同，值按 360/365 换算
                    q = c.sourceList.Select(c.ConvertTo365DayBasis);
                }
                else if (to > c.fromRate)
                {
                    // Target periods cover only first through last at the target rate; each source
                    // point is then assigned to the period containing it.
                    q = ToDown(c, Periods(to, first, last), option.DownRate);
                }
                else
                {
                    // The range is widened to whole source periods, so a source month whose first
                    // point falls mid-month still yields every target period of that month.
                    q = ToUp(c, Periods(to, PeriodStart(c.fromRate, first), PeriodEnd(c.fromRate, last)), to, option.UpRate);
                }
                // Drops the nulls NthValue can return and re-sorts, because grouping follows
                // period order rather than the output dates.
                list.AddRange(q.Where(x => x != null).OrderBy(x => x.ExpDate));
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one raised while q is enumerated inside AddRange, is
                // reported here instead of being thrown.
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// 降频：每个源数据归入包含其日期的目标周期，按周期末日分组后汇总
        /// </summary>
        private static IEnumerable<ExpData> ToDown(ChangeRateContext c, List<ExpAuxItem> auxList, EnumDownRate mode)
        {
            // The filter is half-open up to the day after EndDate, so a point at any time on the
            // last day is included; for example, an afternoon time on the 31st still falls in a
            // month ending on the 31st.
            var g = from a in auxList
                    from b in c.GetSourceList01(a)
                    where b.ExpDate >= a.StartDate && b.ExpDate < a.EndDate.AddDays(1)
                    group b by new EndDateNameKey<DateTime, string>(a.EndDate, b.ExpName);
            // Sum and any mode not listed use SumA.
            switch (mode)
            {
                case EnumDownRate.Avg:
                    return g.Select(c.AverageA);
                case EnumDownRate.First:
                    return g.Select(c.FirstValueA);
                case EnumDownRate.Last:
                    return g.Select(c.LastValueA);
                case EnumDownRate.N:
                    return g.Select(c.NthValue);
                case EnumDownRate.Max:
                    return g.Select(c.MaximumA);
                case EnumDownRate.Min:
                    return g.Select(c.MinimumA);
                default:
                    return g.Select(c.SumA);
            }
        }

        /// <summary>
        /// 升频：每个目标周期取其所在源周期的值。复制：原值；拆分：按源周期所含目标周期数均分；
        /// 递增：由上一源周期的值按步均匀递增到本周期的值。
        /// </summary>
        private static IEnumerable<ExpData> ToUp(ChangeRateContext c, List<ExpAuxItem> auxList, EnumRate to, EnumUpRate mode)
        {
            if (mode == EnumUpRate.Copy)
            {
                // Each target period takes the source points whose source period matches its own;
                // grouping also on value means equal duplicates produce one output, while
                // differing values produce separate outputs on the same date.
                return from a in auxList
                       from b in c.GetSourceList02(a)
                       where PeriodEnd(c.fromRate, b.ExpDate) == PeriodEnd(c.fromRate, a.EndDate)
                       group b by new EndDateNameValueKey<DateTime, string, decimal>(a.EndDate, b.ExpName, b.Value) into i
                       select c.KeyValueA(i);
            }
            // Number of target periods inside each source period, keyed by source period end; for
            // example, quarterly to monthly gives 3 for each quarter end. It is only needed by the
            // Split and Increase paths below.
            c.counts = auxList.GroupBy(a => PeriodEnd(c.fromRate, a.EndDate)).ToDictionary(x => x.Key, x => x.Count());
            if (mode == EnumUpRate.Split)
            {
                var g = from a in auxList
                        from b in c.GetSourceList03(a)
                        where PeriodEnd(c.fromRate, b.ExpDate) == PeriodEnd(c.fromRate, a.EndDate)
                        group b by new EndDateNameKey<DateTime, string>(a.EndDate, b.ExpName);
                // 年、360天年的固定期数；其余按实际期数
                if (c.fromRate == EnumRate.Year && to == EnumRate.TenDays)
                    return g.Select(c.SumDividedBy36A);
                if (c.fromRate == EnumRate.Year && to == EnumRate.Quarter)
                    return g.Select(c.SumDividedBy4);
                if (c.fromRate == EnumRate.Year && to == EnumRate.Month)
                    return g.Select(c.SumDividedBy12);
                if (c.fromRate == EnumRate.Year && to == EnumRate.Day)
                    return g.Select(c.SumDividedBy365);
                if (c.fromRate == EnumRate.InterYear && to == EnumRate.TenDays)
                    return g.Select(c.SumDividedBy36B);
                if (c.fromRate == EnumRate.InterYear && to == EnumRate.Day)
                    return g.Select(c.SumDividedBy360);
                // Any other source and target pair divides by the actual count from counts.
                return g.Select(c.SumDividedByCount);
            }
            // The remaining mode interpolates linearly from the previous source period's value to
            // the current one across the target periods.
            List<ExpData> list = new List<ExpData>();
            ExpData prev = null;
            // Source periods come out in ascending order because the list is sorted, and Last()
            // takes the latest point within each period.
            foreach (var b in c.sourceList.GroupBy(x => PeriodEnd(c.fromRate, x.ExpDate)).Select(x => x.Last()))
            {
                DateTime end = PeriodEnd(c.fromRate, b.ExpDate);
                // A source period with no matching target periods adds nothing, but it still
                // becomes prev for the next period.
                var items = auxList.Where(a => PeriodEnd(c.fromRate, a.EndDate) == end).ToList();
                for (int k = 1; k <= items.Count; k++)
                {
                    // Multiplying before dividing keeps decimal precision, and k reaching
                    // items.Count lands exactly on b.Value; for example, prev 100, b 130 and 3
                    // targets give 110, 120 and 130. The first source period has no prev, so it
                    // repeats its own value.
                    decimal v = prev == null ? b.Value : prev.Value + (b.Value - prev.Value) * k / items.Count;
                    list.Add(new ExpData() { ExpDate = items[k - 1].EndDate, ExpName = c.name, Value = v });
                }
                prev = b;
            }
            return list;
        }

        /// <summary>
        /// start 到 end 的各目标周期（ExpAuxItem.Create），互不重叠、按期末日排序
        /// </summary>
        private static List<ExpAuxItem> Periods(EnumRate rate, DateTime start, DateTime end)
        {
            List<ExpAuxItem> items;
            if (rate == EnumRate.日 || rate == EnumRate.WorkDay)
            {
                // 日不含 end 当天，所以多给一天；工作日只留周一至周五
                items = ExpAuxItem.Create(EnumRate.日, start, end.AddDays(1))
                    .Where(a => rate == EnumRate.日 || (a.EndDate.DayOfWeek != DayOfWeek.Saturday && a.EndDate.DayOfWeek != DayOfWeek.Sunday)).ToList();
            }
            else if (rate == EnumRate.半年)
            {
                // Create 只在起始日晚于7月1日时按半年划分，所以从前一年的12月31日开始
                items = ExpAuxItem.Create(rate, new DateTime(start.Year - 1, 12, 31), end);
            }
            else
            {
                // Other rates use ExpAuxItem.Create over the range unchanged.
                items = ExpAuxItem.Create(rate, start, end);
            }
            return items;
        }

        /// <summary>
        /// 日期所在周期（按频率）的期末日；周与 ExpAuxItem.Create 相同，周日为末日，跨年的周在12月31日截断
        /// </summary>
        private static DateTime PeriodEnd(EnumRate rate, DateTime date)
        {
            // Time is dropped, so any time on a day maps like midnight.
            DateTime d = date.Date;
            switch (rate)
            {
                case EnumRate.周:
                    DateTime sunday = d.EndDate(ReportLevel.Week);
                    return sunday.Year != d.Year ? new DateTime(d.Year, 12, 31) : sunday;
                case EnumRate.旬:
                    // Splits the month into ten-day blocks ending on the 10th, the 20th and the
                    // month end; for example, the 15th maps to the 20th and the 25th to the month
                    // end.
                    return d.Day <= 10 ? new DateTime(d.Year, d.Month, 10) : d.Day <= 20 ? new DateTime(d.Year, d.Month, 20) : d.EndDate(ReportLevel.Month);
                case EnumRate.月:
                    return d.EndDate(ReportLevel.Month);
                case EnumRate.季:
                    return d.EndDate(ReportLevel.Quarter);
                case EnumRate.半年:
                    return d.EndDate(ReportLevel.HalfYear);
                case EnumRate.农历年:
                    // Returns the 360th day of the date's year, whatever the month of the date.
                    return new DateTime(d.Year, 1, 1).AddDays(359);
                case EnumRate.年:
                    return d.EndDate(ReportLevel.Year);
                default:
                    // Rates not listed, such as daily ones, make each day its own period.
                    return d;
            }
        }

        /// <summary>
        /// Steps back one day at a time while the previous day has the same period end, so it
        /// returns the first day of the period; for example, the ten-day block holding the 17th
        /// starts on the 11th. The loop stops just above DateTime.MinValue, and its cost grows with
        /// the period's length.
        /// </summary>
        private static DateTime PeriodStart(EnumRate rate, DateTime date)
        {
            DateTime end = PeriodEnd(rate, date);
            DateTime d = date.Date;
            while (d > DateTime.MinValue.AddDays(1) && PeriodEnd(rate, d.AddDays(-1)) == end)
                d = d.AddDays(-1);
            return d;
        }
    }
}
