/*
 * Filters and summarizes ExpData rows against ExpAuxItem entries, matching each row's ExpUnit to
 * an item's Id plus the item's year, month or quarter. The plain methods return the matched rows
 * unchanged. The others order rows by ExpDate, relabel them with the item's EndDate and group
 * them, sometimes taking the minimum or maximum Value. All methods are static and share no state,
 * and each returns a deferred LINQ query, so errors surface and work reruns only when the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public partial class ExpChangeRateHelper
    {
        /// <summary>
        /// Keeps rows whose ExpUnit and Year match some item's Id and Year. An item listed twice
        /// with the same Id and Year yields its rows twice.
        /// </summary>
        public static IEnumerable<ExpData> YearAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return from e in exp
                   join d in data on new { exp = e.Id, e.Year }
                                equals new { exp = d.ExpUnit, d.Year }
                   select d;
        }
        /// <summary>
        /// Returns, per item Id, the latest row at or before a cutoff. The cutoff is the first of
        /// the given month at the item's EndHour read as hhmm, so EndHour 1530 gives 15:30. The
        /// hour must be 0–23 and the minute 0–59, or DateTime throws during enumeration.
        /// </summary>
        public static IEnumerable<ExpData> Period(int year, int month, IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            // A cross join filtered on Id lets each item apply its own cutoff. Sorting descending
            // before GroupBy makes First() the latest row, because GroupBy keeps source order
            // within a group. The last filter drops an Id whose latest row predates the first of
            // the previous month; for month 3 that is anything before February 1.
            return ((from e in exp
                     from d in data
                     let date = new DateTime(year, month, 1,e.EndHour / 100,e.EndHour % 100, 0)
                     where d.ExpUnit == e.Id&&
                             d.ExpDate <= date
                     orderby d.ExpDate descending
                     select new { exp = d, key = e.Id })).GroupBy(i => i.key, (k,i) => i.First().exp)
                     .Where(i => i.ExpDate >= new DateTime(year, month, 1).AddMonths(-1));
        }

        /// <summary>
        /// Like YearAvg, but the Month must match as well.
        /// </summary>
        public static IEnumerable<ExpData> MonthAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return from e in exp
                   join d in data on new { exp = e.Id, e.Year, e.Month, }
                           equals new { exp = d.ExpUnit, d.Year, d.Month }
                   select d;
        }
        /// <summary>
        /// Relabels each matched row with its item's EndDate, as both ExpDate and EndDate, and
        /// returns the group keys in order of first appearance. The keys are new ExpData objects,
        /// so rows merge only as far as ExpData's equality treats them as equal.
        /// </summary>
        public static IEnumerable<ExpData> Aro(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return (from e in exp
                    join d in data on new { exp = e.Id, e.Year }
                        equals new { exp = d.ExpUnit, d.Year }
                    orderby d.ExpDate
                    select new { exp=d,name=d.ExpName,label=e.EndDate })
                   .GroupBy(i=>new ExpData{ExpUnit=i.exp.ExpUnit,EndDate=i.label,ExpDate=i.label,ExpName=i.exp.ExpName},(k,i)=>k)
                   .Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, 1, 1).AddYears(-1));
        }

        /// <summary>
        /// Runs the same query as Aro.
        /// </summary>
        public static IEnumerable<ExpData> HalfYearAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return (from e in exp
                    join d in data on new { exp = e.Id, e.Year, }
                            equals new { exp = d.ExpUnit, d.Year }
                    orderby d.ExpDate
                    select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName }, (k, i) => k)
                   .Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, 1, 1).AddYears(-1));
        }

        /// <summary>
        /// Yields one row per EndDate and ExpName holding the smallest Value. The anonymous key
        /// compares by value, so rows from different units that share a name and end date merge.
        /// ExpUnit stays at its default.
        /// </summary>
        public static IEnumerable<ExpData> MinYearAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return (from e in exp
                    join d in data on new { exp = e.Id, e.Year }
                            equals new { exp = d.ExpUnit, d.Year }
                    orderby d.ExpDate, d.Value
                    select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new { EndDate = i.label, ExpName = i.exp.ExpName }, i => i.exp)
                   .Select(i => new ExpData {  ExpDate=i.Key.EndDate,ExpName=i.Key.ExpName,  Value = i.Min(x=>x.Value) })
                   .Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, 1, 1).AddYears(-1));
        }

        /// <summary>
        /// Builds the minimum and maximum with identical joins and keys, so each group yields one
        /// min row and one max row, both carrying ExpUnit and ExpUnitName.
        /// </summary>
        public static IEnumerable<ExpData> MaxMinYearAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            var minData = (from e in exp
                           join d in data on new { exp = e.Id, e.Year }
                                   equals new { exp = d.ExpUnit, d.Year }
                           orderby d.ExpDate, d.Value
                           select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName, ExpUnitName = i.exp.ExpUnitName }, i => i.exp)
                   .Select(i => new ExpData { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Min(x => x.Value), ExpUnit = i.Key.ExpUnit, ExpUnitName = i.Key.ExpUnitName });
            var maxData = (from e in exp
                           join d in data on new { exp = e.Id, e.Year }
                                   equals new { exp = d.ExpUnit, d.Year }
                           orderby d.ExpDate, d.Value
                           select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName, ExpUnitName = i.exp.ExpUnitName }, i => i.exp)
                   .Select(i => new ExpData { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Max(x => x.Value), ExpUnit = i.Key.ExpUnit, ExpUnitName = i.Key.ExpUnitName });

            // OrderBy is stable, so on equal ExpDate the min rows, concatenated first, stay ahead
            // of the max rows.
            return minData.Concat(maxData).Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, 1, 1).AddYears(-1)).OrderBy(i => i.ExpDate);
        }

#region quarter
        /// <summary>
        /// Like YearAvg, but the Quarter must match as well.
        /// </summary>
        public static IEnumerable<ExpData> QuarterAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return from e in exp
                   join d in data on new { exp = e.Id, e.Year, e.Quarter }
                           equals new { exp = d.ExpUnit, d.Year, d.Quarter }
                   select d;
        }
        /// <summary>
        /// Runs the same query as QuarterAro.
        /// </summary>
        public static IEnumerable<ExpData> QuarterAroOld(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return (from e in exp
                    join d in data on new { exp = e.Id, e.Year, e.Quarter, }
                            equals new { exp = d.ExpUnit, d.Year, d.Quarter }
                    orderby d.ExpDate
                    select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName }, (k, i) => k)
                   .Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, (i.ExpDate.Month - 1) / 3 * 3 + 1, 1).AddMonths(-3));
        }
        /// <summary>
        /// This is the quarter-level form of Aro. The filter's bound is the first day of the item's
        /// quarter moved back three months. For month 8, (8-1)/3*3+1 = 7 gives July 1, so the bound
        /// is April 1.
        /// </summary>
        public static IEnumerable<ExpData> QuarterAro(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            return (from e in exp
                    join d in data on new { exp = e.Id, e.Year, e.Quarter }
                        equals new { exp = d.ExpUnit, d.Year, d.Quarter }
                    orderby d.ExpDate
                    select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName }, (k, i) => k)
                   .Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, (i.ExpDate.Month - 1) / 3 * 3 + 1, 1).AddMonths(-3));
        }

        /// <summary>
        /// This is the quarter-level form of MaxMinYearAvg. The min rows take ExpDate from the
        /// key's EndDate, which holds the same label, and they leave ExpUnit unset. The max rows do
        /// set ExpUnit.
        /// </summary>
        public static IEnumerable<ExpData> QuarterMaxMinAvg(IEnumerable<ExpData> data, IEnumerable<ExpAuxItem> exp)
        {
            var minData = (from e in exp
                           join d in data on new { exp = e.Id, e.Year, e.Quarter, }
                                   equals new { exp = d.ExpUnit, d.Year ,d.Quarter}
                           orderby d.ExpDate, d.Value
                           select new { exp = d, name = d.ExpName, label = e.EndDate })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName,  }, i => i.exp)
                   .Select(i => new ExpData { ExpDate = i.Key.EndDate, ExpName = i.Key.ExpName, Value = i.Min(x => x.Value)});
            var maxData = (from e in exp
                           join d in data on new { exp = e.Id, e.Year, e.Quarter, }
                                   equals new { exp = d.ExpUnit, d.Year, d.Quarter, }
                           orderby d.ExpDate, d.Value
                           select new { exp = d, name = d.ExpName, label = e.EndDate, })
                   .GroupBy(i => new ExpData { ExpUnit = i.exp.ExpUnit, EndDate = i.label, ExpDate = i.label, ExpName = i.exp.ExpName, }, i => i.exp)
                   .Select(i => new ExpData { ExpDate = i.Key.ExpDate, ExpName = i.Key.ExpName, Value = i.Max(x => x.Value), ExpUnit = i.Key.ExpUnit });

            // Uses the same quarter bound as QuarterAro. The stable OrderBy keeps min rows before
            // max rows on equal dates.
            return minData.Concat(maxData).Where(i => i.ExpDate >= new DateTime(i.ExpDate.Year, (i.ExpDate.Month - 1) / 3 * 3 + 1, 1).AddMonths(-3)).OrderBy(i => i.ExpDate);
        }
#endregion
    }
}
