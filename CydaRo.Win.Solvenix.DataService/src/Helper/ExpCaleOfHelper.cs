/*
 * Spreads a set of dated values over each day from the earliest to the latest source date, then
 * optionally rescales each daily value. ToCalcOf first builds the day list, keeping only days
 * whose year holds at least one source value. It then picks a formula by the entity's rate: each
 * day starts from the mean of its year's source values, times a rate-specific factor and, for most
 * rates, divided by the day's position in the year. A second pass multiplies by a factor chosen by
 * the option's mode, and results come back through the out list.
 */
namespace CydaRo.Win.Solvenix.DataService.Helper
{
    using CydaRo.Utils;
    using CydaRo.Win.Solvenix.DataService.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ExpCaleOfHelper
    {
        /// <summary>
        /// ex is always left null and every return is true, so callers read the outcome only from
        /// data. option is read before it is checked, so it must be non-null whenever entity and
        /// source are present.
        /// </summary>
        public static bool ToCalcOf(ExpEntity entity, List<ExpData> source, String name, ExpCalcOfOption option, out List<ExpData> data, out Exception ex)
        {
            ex = null;
            data = new List<ExpData>();
            // A null entity or an empty source gives an empty data list rather than an error.
            if (entity == null || source == null || source.Count == 0)
            {
                return true;
            }

            EnumRate rate = entity.Rate;
            ExpCalcOfOption.EnumCalcOfMode calcOfMode = option.CalcOfMode;
            // One output row per day between the earliest and latest source dates, skipping years
            // without source values.
            var days = ExpAuxItem.Create(EnumRate.Day, source.Min(x => x.ExpDate), source.Max(x => x.ExpDate)).Where(a => source.Any(x => x.Year == a.Year)).ToList();
            // Because days keeps only years that have source rows, every per-year Count below is
            // at least one, so Average never sees an empty set and no sum is divided by zero.
            // DayOfYear runs from 1 to 366, so dividing by it is also never by zero. A rate that
            // matches no branch leaves data empty.
            if (rate == EnumRate.Year)
            {
                // Each day takes the plain average of all source values in its year, so every day
                // of a year carries the same value.
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Average(y => y.Value)
                }));
            }
            else if (rate == EnumRate.HalfYear)
            {
                // Sum divided by Count is the year's mean, so this is mean × 2 / DayOfYear: values
                // 10 and 30 give a mean of 20, and on day 40 the result is 20 × 2 / 40 = 1,
                // shrinking as the year goes on.
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) * 2 / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear
                }));
            }
            else if (rate == EnumRate.Hour)
            {
                // The divisor is a fixed 360 here rather than DayOfYear, so every day of a year
                // gets the same value, mean / 360.
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) / source.Where(x => x.Year == a.Year).Count() / 360
                }));
            }
            else if (rate == EnumRate.Month)
            {
                // This is mean × 12 / DayOfYear; the Quarter and TenDays branches below use 4 and
                // 36 in place of 12.
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) * 12 / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear
                }));
            }
            else if (rate == EnumRate.Quarter)
            {
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) * 4 / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear
                }));
            }
            else if (rate == EnumRate.TenDays)
            {
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) * 36 / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear
                }));
            }
            else if (rate == EnumRate.Week)
            {
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear / 7
                }));
            }
            else if (rate == EnumRate.Minute)
            {
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear / 5
                }));
            }
            else if (rate == EnumRate.Day)
            {
                // This is mean / DayOfYear: a mean of 20 on day 40 gives 0.5.
                data.AddRange(days.Select(a => new ExpData
                {
                    ExpDate = a.EndDate,
                    ExpName = name,
                    Value = source.Where(x => x.Year == a.Year).Sum(y => y.Value) / source.Where(x => x.Year == a.Year).Count() / a.EndDate.DayOfYear
                }));
            }

            // Mode scaling runs after the rate pass and changes the items in data in place; any
            // other mode keeps the daily values as computed.
            if (option.CalcOfMode == ExpCalcOfOption.EnumCalcOfMode.InnerYear)
            {
                foreach (var item in data)
                {
                    // A fixed ×360 undoes the Hour rate's /360 and gives back the year's mean.
                    item.Value = item.Value * 360;
                }
            }
            else if (option.CalcOfMode == ExpCalcOfOption.EnumCalcOfMode.Month)
            {
                foreach (var item in data)
                {
                    // Multiplying by DayOfYear / 12 cancels the rate formulas' DayOfYear divisor,
                    // so a Month-rate value of mean × 12 / DayOfYear becomes the mean again.
                    item.Value = item.Value * item.ExpDate.DayOfYear / 12;
                }
            }
            else if (option.CalcOfMode == ExpCalcOfOption.EnumCalcOfMode.Year)
            {
                foreach (var item in data)
                {
                    // Multiplying by DayOfYear cancels the divisor: a Day-rate value of 0.5 on day
                    // 40 becomes 20, the year's mean.
                    item.Value = item.Value * item.ExpDate.DayOfYear;
                }
            }
            // Reached even when data is empty, such as for an unmatched rate.
            return true;
        }
    }
}
