/*
 * Builds dated value series for a named expense by matching source rows to auxiliary week items on
 * Year and Week and keying each result by the item's end date. The daily, weekly, monthly and
 * yearly variants differ in how matched values are combined and scaled. The daily and yearly
 * variants add a second left-joined series and concatenate both before sorting by date. All
 * queries are deferred, so the inputs are re-enumerated whenever a result is read, and GetBaseData
 * separately yields zero-valued rows for weekday ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Utils;
using CydaRo.BR.DataAccess;
using CydaRo.Win.Solvenix.DataService.Model;
using DataAccess = CydaRo.BR.DataAccess;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public partial class ExpChangeRateHelper
    {
        public static IEnumerable<ExpData> DailyFactor(IEnumerable<ExpAuxItem> auxList, List<ExpData> sourceList, string name)
        {
            // Groups by source ExpName as well as date, so differently named source rows in one
            // week give separate rows with the same date even though every output is renamed to
            // name.
            var q = from a in auxList
                    from b in sourceList
                    where a.Year == b.Year && a.Week == b.Week
                    group b by new { Date = a.EndDate, Name = b.ExpName } into i
                    select new ExpData()
                    {
                        ExpDate = i.Key.Date,
                        ExpName = name,
                        Value = i.Sum(x => x.Value) * 360 / 365
                    };

            // Left join: an aux item with no grouped sum at its EndDate still yields a row with
            // value 0. An item matching several groups yields one row per group.
            var t1 = from a in auxList
                     join t in q on a.EndDate equals t.ExpDate into tt
                     from t in tt.DefaultIfEmpty()
                     select new ExpData()
                     {
                         ExpDate = a.EndDate,
                         ExpName = name,
                         Value = t == null ? 0 : t.Value / 2
                     };

            // Matches grouped sums on the aux StartDate but dates the row at the item's EndDate
            // and keeps the full value, whereas t1 halves it (for example 72 becomes 36).
            var t2 = from a in auxList
                     join t in q on a.StartDate equals t.ExpDate into tt
                     from t in tt.DefaultIfEmpty()
                     select new ExpData()
                     {
                         ExpDate = a.EndDate,
                         ExpName = name,
                         Value = t == null ? 0 : t.Value
                     };

            return t1.Concat(t2).OrderBy(x => x.ExpDate);
        }

        public static IEnumerable<ExpData> WeeklyFactor(
            IEnumerable<ExpAuxItem> auxList,
            List<ExpData> sourceList,
            string name)
        {
            var t = from a in auxList
                    from b in sourceList
                    where a.Year == b.Year && a.Week == b.Week
                    group b by new { Date = a.EndDate, Name = b.ExpName } into i
                    select new ExpData()
                    {
                        ExpDate = i.Key.Date,
                        ExpName = name,
                        Value = i.Sum(x => x.Value) / 4
                    };

            return t.OrderBy(x => x.ExpDate);
        }

        public static IEnumerable<ExpData> MonthlyFactor(
            IEnumerable<ExpAuxItem> auxList,
            List<ExpData> sourceList,
            string name)
        {
            // The value is part of the group key, so identical values for one date and name
            // collapse into a single row, while distinct values stay separate rows without being
            // summed.
            var t = from a in auxList
                    from b in sourceList
                    where a.Year == b.Year && a.Week == b.Week
                    group b by new { Date = a.EndDate, Name = b.ExpName, Value = b.Value } into i
                    select new ExpData()
                    {
                        ExpDate = i.Key.Date,
                        ExpName = name,
                        Value = i.Key.Value
                    };

            return t.OrderBy(x => x.ExpDate);
        }

        public static IEnumerable<ExpData> YearlyFactor(
            IEnumerable<ExpAuxItem> auxList,
            List<ExpData> sourceList,
            string name)
        {
            var q = from a in auxList
                    from b in sourceList
                    where a.Year == b.Year && a.Week == b.Week
                    group b by new { Date = a.EndDate, Name = b.ExpName, Value = b.Value } into i
                    select new ExpData()
                    {
                        ExpDate = i.Key.Date,
                        ExpName = name,
                        Value = i.Key.Value
                    };

            // Each aux item's EndDate gets one twelfth of the matched value (120 gives 10), or 0
            // when nothing matches.
            var t1 = from a in auxList
                     join t in q on a.EndDate equals t.ExpDate into tt
                     from t in tt.DefaultIfEmpty()
                     select new ExpData()
                     {
                         ExpDate = a.EndDate,
                         ExpName = name,
                         Value = t == null ? 0 : t.Value / 12
                     };

            // Shifts every aux item back one year but keeps its Year and Week. AddYears moves 29
            // February to 28 February.
            var previous = auxList.Select(x => new ExpAuxItem()
            {
                EndDate = x.EndDate.AddYears(-1),
                StartDate = x.StartDate.AddYears(-1),
                Year = x.Year,
                Week = x.Week,
                Name = x.Name
            });

            // Looks up the grouped values at the shifted dates and dates each row at the shifted
            // date, so these rows fall a year before the t1 rows after sorting.
            var q2 = from a in previous
                     join t in q on a.EndDate equals t.ExpDate into tt
                     from t in tt.DefaultIfEmpty()
                     select new ExpData()
                     {
                         ExpDate = a.EndDate,
                         ExpName = name,
                         Value = t == null ? 0 : t.Value
                     };

            return t1.Concat(q2).OrderBy(x => x.ExpDate);
        }

        public static IEnumerable<ExpData> GetBaseData(IEnumerable<DateRange> dateList, string expName)
        {
            List<ExpData> dataSource = new List<ExpData>();

            // Drops a range when either its StartDate or its EndDate falls on Saturday or Sunday.
            // The kept rows are dated from the InZone fields instead.
            foreach (var item in dateList.Where(a => a.StartDate.DayOfWeek != DayOfWeek.Saturday && a.StartDate.DayOfWeek != DayOfWeek.Sunday
                && a.EndDate.DayOfWeek != DayOfWeek.Saturday && a.EndDate.DayOfWeek != DayOfWeek.Sunday))
            {
                // Each kept range contributes two zero-valued rows, one at its zone start and one
                // at its zone end.
                dataSource.Add(new ExpData()
                {
                    ExpName = expName,
                    ExpDate = item.InZoneStartDate,
                    Value = 0M
                });

                dataSource.Add(new ExpData()
                {
                    ExpName = expName,
                    ExpDate = item.InZoneEndDate,
                    Value = 0M
                });
            }

            return dataSource;
        }
    }
}
