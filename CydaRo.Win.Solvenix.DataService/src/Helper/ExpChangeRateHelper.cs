/*
 * Builds labelled change-rate entries for a date range by laying calendar periods over a list of
 * ExpData records. The periods are quarters, a single month, the earlier months of a quarter, half
 * or year, halves, and whole years. Each private Get* method turns the range into ExpAuxItem
 * periods whose end dates come from one of the GetLastDay* helpers. GetExpChangeRate then pairs
 * those periods with records whose date, or whose year and month, match. Every match is emitted
 * twice: first with just the record name, then again with its value appended in brackets.
 * GetChangeRate separately looks up the value recorded on one exact date.
 */
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public partial class ExpChangeRateHelper
    {
        /// <summary>
        /// Returns the name-only entries for quarters, the selected month, the earlier months,
        /// halves and years, in that order. These are followed by the value-labelled entries in the
        /// same order. Within each block, rows are sorted by period end date. An empty expDatas
        /// yields an empty list, because every period list is then left empty before any query
        /// runs.
        /// </summary>
        public IEnumerable<ChangeRateResult> GetExpChangeRate(DateTime dateBegin, DateTime dateEnd, IList<ExpData> expDatas)
        {
            // The Any check also keeps the month queries below from reaching the null that
            // expDatas.DefaultIfEmpty() would yield for an empty list. With no periods in the
            // outer sequence, SelectMany never evaluates the inner one.
            var quarters = expDatas.Any() ? GetQuarters(dateBegin, dateEnd) : Enumerable.Empty<ExpAuxItem>();
            // GetSelectedMonth returns at most one item, the month of dateEnd, and only when both
            // dates fall in the same calendar year.
            var SelectedMonthOrderALF = expDatas.Any() ? GetSelectedMonth(dateBegin, dateEnd).OrderByDescending(e => e.Month) : Enumerable.Empty<ExpAuxItem>();
            // For an end month of March, June, September or December, this lists the months before
            // it; a same-year range ending in September 2023 gives July and August 2023.
            var SelectedMonthMultiOrderALF = expDatas.Any() ? GetSelectedMonthMulti(dateBegin, dateEnd).OrderByDescending(e => e.Month) : Enumerable.Empty<ExpAuxItem>();
            var halves = expDatas.Any() ? GetHalves(dateBegin, dateEnd) : Enumerable.Empty<ExpAuxItem>();
            var years = expDatas.Any() ? GetYears(dateBegin, dateEnd) : Enumerable.Empty<ExpAuxItem>();
            SelectedMonthOrderALF = SelectedMonthOrderALF.OrderBy(e => e.Month);

           
            // Group join: each quarter gets the records whose ExpDate equals its end date exactly,
            // so a record must carry the quarter's last day at midnight to match; a record dated
            // 2023-03-30 joins no quarter.
            var quartersByData = from a in quarters
                                  join b in expDatas
                                      on new { EndDate = a.EndDate } equals new { EndDate = b.ExpDate }
                                      into joined
                                      select new { a, joined };

            // Same exact end-date join for the earlier months; a month with no record gets an
            // empty group.
            var SelectedMonthMultiByData = from a in SelectedMonthMultiOrderALF
                                      join b in expDatas
                                          on new { EndDate = a.EndDate } equals new { EndDate = b.ExpDate }
                                          into joined
                                          select new { a, joined };
            // A record dated 2023-06-30 lands in the first half of 2023, and one dated 2023-12-31
            // lands in the second.
            var halvesByData = from a in halves
                               join b in expDatas
                                   on new { EndDate = a.EndDate } equals new { EndDate = b.ExpDate }
                                   into joined
                               select new { a, joined };

            // Only records dated December 31 at midnight can join a year period.
            var yearsByData = from a in years
                              join b in expDatas
                                  on new { EndDate = a.EndDate } equals new { EndDate = b.ExpDate }
                                  into joined
                              select new { a, joined };

            // DefaultIfEmpty gives a null b for a period with no matching record. The filters
            // drop it and keep only pairs whose record year equals the period year.
            var queryQuartersExpected = from x in quartersByData
                         from b in x.joined.DefaultIfEmpty()
                         orderby x.a.EndDate
                         where b != null && x.a.Year == b.Year
                         select new { x.a.EndDate, b.ExpName };

            // Unlike the joins above, the month is matched on the record's Year and Month, so a
            // record on any day of the end month pairs with it. The inner list is sorted newest
            // first and the final orderby is stable, so several records in one month come out
            // newest first.
            var queryMonthExpected = from x in SelectedMonthOrderALF.AsEnumerable()
                                    from b in expDatas.DefaultIfEmpty()
                                    .OrderByDescending(w=> w.ExpDate)
                                    where x.Year == b.Year && x.Month == b.Month
                                    orderby x.EndDate ascending
                                    select new { x.EndDate, b.ExpName };
            
            // Periods without a record drop out here, and the rest keep end-date order; for a June
            // end month with records only on January 31 and March 31, this yields those two rows.
            var queryMonthMultiExpected = (from a in SelectedMonthMultiByData
                                      from b in a.joined.DefaultIfEmpty()
                                      orderby a.a.EndDate
                                      where b != null && a.a.Year == b.Year
                                      select new { a.a.EndDate, b.ExpName });

            // Same filtered pairing for halves, one row per matching record, earliest half first.
            var queryHalfExpected = from x in halvesByData
                                    from b in x.joined.DefaultIfEmpty()
                                    orderby x.a.EndDate
                                    where b != null && x.a.Year == b.Year
                                    select new { x.a.EndDate, b.ExpName };

            // Same for years; a year row needs a record dated December 31 of that same year.
            var queryYearExpected = from x in yearsByData
                                    from b in x.joined.DefaultIfEmpty()
                                    orderby x.a.EndDate
                                    where b != null && x.a.Year == b.Year
                                    select new { x.a.EndDate, b.ExpName };

            // Repeats the quarter pairing above but also carries Value, which the labelled block
            // formats into the text.
            var queryQuartersTitle = from x in quartersByData
                                  from b in x.joined.DefaultIfEmpty()
                                  orderby x.a.EndDate
                                  where b != null && x.a.Year == b.Year
                                  select new { x.a.EndDate, b.ExpName, b.Value};

            // Same year-and-month pairing as queryMonthExpected, carrying Value for the labelled
            // copy.
            var queryMonthTitle = from x in SelectedMonthOrderALF.AsEnumerable().Distinct()
                                    from b in expDatas.DefaultIfEmpty()
                                    .OrderByDescending(e => e.ExpDate)
                                  where x.Year == b.Year && x.Month == b.Month
                                  orderby x.EndDate ascending
                                  select new { x.EndDate, b.ExpName, b.Value };

            // Like its plain-name section, each listed month pairs with the record on its end date.
            var queryMonthMultiTitle = from x in SelectedMonthMultiOrderALF.AsEnumerable().Distinct()
                                          from b in expDatas.DefaultIfEmpty()
                                          .OrderByDescending(g => g.ExpDate)
                                  where x.Year == b.Year && x.EndDate == b.ExpDate
                                  orderby x.EndDate ascending
                                  select new { x.EndDate, b.ExpName, b.Value };

            // Pairs halves with records exactly as queryHalfExpected does, adding Value for the
            // label.
            var queryHalfTitle = from x in halvesByData
                                  from b in x.joined.DefaultIfEmpty()
                                  orderby x.a.EndDate
                                  where b != null && x.a.Year == b.Year
                                  select new { x.a.EndDate, b.ExpName, b.Value };

            // Pairs years with records exactly as queryYearExpected does, adding Value for the
            // label.
            var queryYearTitle = from x in yearsByData
                                  from b in x.joined.DefaultIfEmpty()
                                  orderby x.a.EndDate
                                  where b != null && x.a.Year == b.Year
                                  select new { x.a.EndDate, b.ExpName, b.Value };

            // The queries are deferred, so each Count() here runs its query once, and the AddRange
            // calls below run them again.
            var result = new List<ChangeRateResult>(queryQuartersExpected.Count() + queryMonthExpected.Count() + queryHalfExpected.Count() + queryYearExpected.Count());
            // Name-only entries come first, one per matched record, each holding the record name
            // and the period end date.
            result.AddRange(queryQuartersExpected.Select(z => new ChangeRateResult(z.ExpName, z.EndDate)));
            result.AddRange(queryMonthExpected.Select(z => new ChangeRateResult(z.ExpName, z.EndDate)));
            result.AddRange(queryMonthMultiExpected.OrderBy(e => e.EndDate).Select(z => new ChangeRateResult(z.ExpName, z.EndDate)));
            result.AddRange(queryHalfExpected.Select(z => new ChangeRateResult(z.ExpName, z.EndDate)));
            result.AddRange(queryYearExpected.Select(z => new ChangeRateResult(z.ExpName, z.EndDate)));
            // Labelled entries append the value. The pattern forces at least one integer digit and
            // one decimal, groups thousands, and allows up to ten decimals. With name X and Value
            // 1234.5, this gives "X (1,234.5)" under a culture with comma grouping and a point
            // decimal, and a Value of 0 gives "X (0.0)".
            result.AddRange(queryQuartersTitle.Select(z => new ChangeRateResult(string.Format("{0} ({1})", z.ExpName, z.Value.ToString("##,###,###,###,###,##0.0#########")), z.EndDate)));
            // This pattern has one fewer leading placeholder than the quarter one, but both end in
            // 0 before the point, so they print the same digits.
            result.AddRange(queryMonthTitle.Select(z => new ChangeRateResult(string.Format("{0} ({1})", z.ExpName, z.Value.ToString("##,###,###,###,###,#0.0#########")), z.EndDate)));
            result.AddRange(queryMonthMultiTitle.OrderBy(e=> e.EndDate).Select(z => new ChangeRateResult(string.Format("{0} ({1})", z.ExpName, z.Value.ToString("##,###,###,###,###,#0.0#########")), z.EndDate)));
            result.AddRange(queryHalfTitle.Select(z => new ChangeRateResult(string.Format("{0} ({1})", z.ExpName, z.Value.ToString("##,###,###,###,###,#0.0#########")), z.EndDate)));
            result.AddRange(queryYearTitle.Select(z => new ChangeRateResult(string.Format("{0} ({1})", z.ExpName, z.Value.ToString("##,###,###,###,###,#0.0#########")), z.EndDate)));
            return result;
        }

        /// <summary>
        /// Returns the Value of the first record whose ExpDate equals endDate exactly, time of day
        /// included, or 0 when none does. A missing record and a stored zero therefore look the
        /// same to the caller.
        /// </summary>
        public decimal GetChangeRate(DateTime endDate, IList<ExpData> expDatas)
        {
            var exp = expDatas.FirstOrDefault(e => e.ExpDate == endDate);
            return exp == null ? 0 : exp.Value;
        }

        /// <summary>
        /// Both bounds are moved to their quarter's last day, then the loop walks forward three
        /// months at a time, adding one item per quarter with its number 1 to 4 and its end date.
        /// For 2023-02-15 to 2023-08-10 the bounds become March 31 and September 30, giving Q1, Q2
        /// and Q3 of 2023. A start after the end gives an empty list.
        /// </summary>
        private IEnumerable<ExpAuxItem> GetQuarters(DateTime fechaIni, DateTime fechaFin)
        {
            List<ExpAuxItem> list = new List<ExpAuxItem>();
            fechaIni = GetLastDayQuarter(fechaIni);
            fechaFin = GetLastDayQuarter(fechaFin);

            while (fechaIni <= fechaFin)
            {
                switch (fechaIni.Month)
                {
                    case 3:
                        // The end date is rebuilt from the first of the month instead of reusing
                        // the cursor, so Q4 still ends on December 31 after the cursor's day has
                        // drifted.
                        list.Add(new ExpAuxItem(fechaIni.Year, 1, GetLastDayQuarter(new DateTime(fechaIni.Year, 3, 1))));
                        break;
                    case 6:
                        list.Add(new ExpAuxItem(fechaIni.Year, 2, GetLastDayQuarter(new DateTime(fechaIni.Year, 6, 1))));
                        break;
                    case 9:
                        list.Add(new ExpAuxItem(fechaIni.Year, 3, GetLastDayQuarter(new DateTime(fechaIni.Year, 9, 1))));
                        break;
                    case 12:
                        list.Add(new ExpAuxItem(fechaIni.Year, 4, GetLastDayQuarter(new DateTime(fechaIni.Year, 12, 1))));
                        break;
                }
                // AddMonths clamps to the target month's length, so September 30 becomes December
                // 30, then March 30. Only the month matters to the switch, and since the day only
                // moves earlier, the comparison with fechaFin still stops after the last quarter.
                fechaIni = fechaIni.AddMonths(3);
            }

            return list;
        }

        /// <summary>
        /// Yields one item for fechaFin's month, ending on its last day, when fechaIni and fechaFin
        /// share a year; otherwise the list is empty. Every case from 1 to 12 adds the same item,
        /// and fechaIni only takes part in the year check.
        /// </summary>
        private IEnumerable<ExpAuxItem> GetSelectedMonth(DateTime fechaIni, DateTime fechaFin)
        { 
            List<ExpAuxItem> list = new List<ExpAuxItem>();

            if (fechaIni.Year == fechaFin.Year)
            {
                switch (fechaFin.Month)
                {
                    case 1 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 2 :
                         list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 3 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 4 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 5 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 6 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 7 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 8 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 9:
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 10 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 11:
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                    case 12 :
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month, 1))));
                         break;
                }
            }
            return list;
        }

        /// <summary>
        /// For a same-year range, lists the months before fechaFin's month back to the start of its
        /// quarter, half or year. March gives January to February, June gives January to May,
        /// September gives July to August, and December gives January to November. Any other end
        /// month, or a range crossing a year, gives an empty list.
        /// </summary>
        private IEnumerable<ExpAuxItem> GetSelectedMonthMulti(DateTime fechaIni, DateTime fechaFin)
        {
            List<ExpAuxItem> list = new List<ExpAuxItem>();

            if (fechaIni.Year == fechaFin.Year)
            {
                switch (fechaFin.Month)
                {
                    case 1:
                    case 2:
                        break;
                    case 3:
                        // For March, Month - 2 and Month - 1 are January and February, each ending
                        // on its own last day, such as February 29 in a leap year.
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 2, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 2, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 1, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 1, 1))));
                        break;
                    case 4:
                    case 5:
                        break;
                    case 6:
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 5, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 5, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 4, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 4, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 3, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 3, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 2, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 2, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 1, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 1, 1))));
                        break;
                    case 7:
                    case 8:
                        break;
                    case 9:
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 2, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 2, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 1, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 1, 1))));
                        break;
                    case 10:
                    case 11:
                        break;
                    case 12:
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 11, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 11, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 10, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 10, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 9, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 9, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 8, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 8, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 7, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 7, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 6, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 6, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 5, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 5, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 4, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 4, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 3, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 3, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 2, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 2, 1))));
                        list.Add(new ExpAuxItem(fechaFin.Year, fechaFin.Month - 1, GetLastDayMonthXX(new DateTime(fechaFin.Year, fechaFin.Month - 1, 1))));
                        break;
                }
            }
            return list;
        }


        /// <summary>
        /// Walks from the half-year end of fechaIni to that of fechaFin in six-month steps,
        /// numbering half 1 (ending June 30) and half 2 (ending December 31). For 2022-11-01 to
        /// 2023-03-01, this gives the second half of 2022 and the first half of 2023.
        /// </summary>
        private IEnumerable<ExpAuxItem> GetHalves(DateTime fechaIni, DateTime fechaFin)
        {
            List<ExpAuxItem> list = new List<ExpAuxItem>();
            fechaIni = GetLastDayHalf(fechaIni);
            fechaFin = GetLastDayHalf(fechaFin);

            while (fechaIni <= fechaFin)
            {
                switch (fechaIni.Month)
                {
                    case 6:
                        list.Add(new ExpAuxItem(fechaIni.Year, 1, GetLastDayHalf(new DateTime(fechaIni.Year, 6, 1))));
                        break;
                    case 12:
                        list.Add(new ExpAuxItem(fechaIni.Year, 2, GetLastDayHalf(new DateTime(fechaIni.Year, 12, 1))));
                        break;
                }
                // December 31 plus six months clamps to June 30, and June 30 plus six months gives
                // December 30. The month stays 6 or 12, so the switch still matches, and the end
                // date is rebuilt from the first of the month.
                fechaIni = fechaIni.AddMonths(6);
            }

            return list;
        }

        /// <summary>
        /// Adds one item per calendar year from fechaIni's year through fechaFin's, each ending
        /// December 31, using the two-argument ExpAuxItem constructor with no period number.
        /// </summary>
        private IEnumerable<ExpAuxItem> GetYears(DateTime fechaIni, DateTime fechaFin)
        {
            List<ExpAuxItem> list = new List<ExpAuxItem>();
            fechaIni = GetLastDayYear(fechaIni);
            fechaFin = GetLastDayYear(fechaFin);

            while (fechaIni <= fechaFin)
            {
                list.Add(new ExpAuxItem(fechaIni.Year, GetLastDayYear(new DateTime(fechaIni.Year, 1, 1))));
                // December 31 plus one year is again December 31, so this cursor never drifts.
                fechaIni = fechaIni.AddYears(1);
            }

            return list;
        }

        /// <summary>
        /// Maps any date to midnight on the last day of its calendar quarter, so 2023-05-17 gives
        /// June 30 and 2023-12-05 gives December 31. Quarter-end months step back one day from the
        /// first of the next month, while the other months jump to the fixed quarter end. Every
        /// month from 1 to 12 has a case.
        /// </summary>
        private DateTime GetLastDayQuarter(DateTime date)
        {
            switch (date.Month)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    // Going through AddMonths lets December roll into January of the next year
                    // before stepping back one day.
                    var next = date.AddMonths(1);
                    return new DateTime(next.Year, next.Month, 1).AddDays(-1);
                   case 1:
                   case 2:
                        return new DateTime(date.Year, 4, 1).AddDays(-1);
                   case 4:
                   case 5:
                       return new DateTime(date.Year, 7, 1).AddDays(-1);
                   case 7:
                   case 8:
                       return new DateTime(date.Year, 10, 1).AddDays(-1);
                   case 10:
                   case 11:
                       return new DateTime(date.Year, 12, 31);
                default:
                    return date;
            }
        }

        /// <summary>
        /// Returns midnight on the last day of the date's month by stepping back one day from the
        /// first of the following month, so February gives the 28th or 29th as the calendar
        /// dictates.
        /// </summary>
        private DateTime GetLastDayMonthXX(DateTime date)
        {
            switch (date.Month)
            {
                case 1:
                    return new DateTime(date.Year, 2, 1).AddDays(-1);
                case 2:
                    return new DateTime(date.Year, 3, 1).AddDays(-1);
                case 3:
                    return new DateTime(date.Year, 4, 1).AddDays(-1);
                case 4:
                    return new DateTime(date.Year, 5, 1).AddDays(-1);
                case 5:
                    return new DateTime(date.Year, 6, 1).AddDays(-1);
                case 6:
                    return new DateTime(date.Year, 7, 1).AddDays(-1);
                case 7:
                    return new DateTime(date.Year, 8, 1).AddDays(-1);
                case 8:
                    return new DateTime(date.Year, 9, 1).AddDays(-1);
                case 9:
                    return new DateTime(date.Year, 10, 1).AddDays(-1);
                case 10:
                    return new DateTime(date.Year, 11, 1).AddDays(-1);
                case 11:
                    return new DateTime(date.Year, 12, 1).AddDays(-1);
                case 12:
                    // December goes through AddMonths so that the next month's first day falls in
                    // the following year.
                    var next = date.AddMonths(1);
                    return new DateTime(next.Year, next.Month, 1).AddDays(-1);
                default:
                    return date;
            } 
        }

        /// <summary>
        /// Maps a date to midnight on June 30 for January to June, or December 31 for July to
        /// December; 2023-06-10 gives June 30 and 2023-07-01 gives December 31.
        /// </summary>
        private DateTime GetLastDayHalf(DateTime date)
        {
            switch (date.Month)
            {
                case 6:
                case 12:
                    var next = date.AddMonths(1);
                    return new DateTime(next.Year, next.Month, 1).AddDays(-1);
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    return new DateTime(date.Year, 7, 1).AddDays(-1);
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                    return new DateTime(date.Year, 12, 31); 
                default:
                    return date;
            } 
        }

        /// <summary>
        /// Returns midnight on December 31 of the date's year, dropping any time of day, which is
        /// the form a record date must have to join a year period.
        /// </summary>
        private DateTime GetLastDayYear(DateTime date)
        {
            return new DateTime(date.Year, 12, 31); 
        }
    }
}
