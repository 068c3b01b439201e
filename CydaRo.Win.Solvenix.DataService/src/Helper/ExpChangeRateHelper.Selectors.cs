/*
 * Supplies the small selector and projection functions used in exchange-rate calculations. Each
 * one turns source records, a grouping or a join result into a new ExpData. Every projection
 * stamps its output with the context's name field rather than any name from its input. The date
 * comes from a grouping key's EndDate or from the joined auxiliary item. The numbered
 * GetSourceList methods ignore their argument and return the shared sourceList. The grouping
 * projections reduce each group to one value by a fixed divisor, the key's value, an average, the
 * first or last element, a minimum or a sum, and no input record is modified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public partial class ExpChangeRateHelper
    {
        private sealed partial class ChangeRateContext
        {
            /// <summary>
            /// The ExpAuxItem argument is never read, so every item passed in gets the same
            /// sourceList sequence. Each other numbered GetSourceList method in this class behaves
            /// the same way.
            /// </summary>
            public IEnumerable<ExpData> GetSourceList01(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Sums the group's values and divides by 36, so a group summing to 72 gives 2. The
            /// date comes from the key's EndDate, and the key's name is dropped in favour of the
            /// context name. An empty group sums to 0 and yields 0.
            /// </summary>
            public ExpData SumDividedBy36A(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 36m };

            public IEnumerable<ExpData> GetSourceList02(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Takes the value already carried in the grouping key and ignores the grouped records,
            /// so a group of many records still produces a single record. KeyValueB through
            /// KeyValueI repeat this exact projection.
            /// </summary>
            public ExpData KeyValueA(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList03(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList04(ExpAuxItem a) => sourceList;

            public ExpData KeyValueB(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList05(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Multiplies before dividing so the one rounding step happens at the end. Since 1825
            /// is 5 × 365, a group summing to 1825 gives 1825 × 7 / 1825 = 7.
            /// </summary>
            public ExpData SumWeeklyOf365Days(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) * 7m / 1825m };

            public IEnumerable<ExpData> GetSourceList06(ExpAuxItem a) => sourceList;

            public ExpData KeyValueC(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList07(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Spreads the group total over 365, so a sum of 730 gives 2.
            /// </summary>
            public ExpData SumDividedBy365(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 365m };

            public IEnumerable<ExpData> GetSourceList08(ExpAuxItem a) => sourceList;

            public ExpData KeyValueD(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            /// <summary>
            /// Copies the date and value unchanged and only replaces the name with the context
            /// name.
            /// </summary>
            public ExpData CopyWithName(ExpData a) => new ExpData { ExpDate = a.ExpDate, ExpName = name, Value = a.Value };

            /// <summary>
            /// Rescales by 360/365, multiplying first. A value of 3.65 becomes 3.65 × 360 = 1314,
            /// then 1314 / 365 = 3.6.
            /// </summary>
            public ExpData ConvertTo365DayBasis(ExpData a) => new ExpData { ExpDate = a.ExpDate, ExpName = name, Value = a.Value * 360m / 365m };

            /// <summary>
            /// The date comes from the auxiliary item in the join, not from the matched record, so
            /// an item with no match still yields a record on its own date. A null match gives 0;
            /// otherwise the result is half the match's value, so 5 becomes 2.5.
            /// </summary>
            public ExpData HalfOfMatch(AuxItemJoin<ExpAuxItem, IEnumerable<ExpData>> a, ExpData t) => new ExpData { ExpDate = a.a.EndDate, ExpName = name, Value = t == null ? 0m : t.Value / 2m };

            /// <summary>
            /// Uses the same date source and null-to-zero handling as HalfOfMatch, but passes the
            /// matched value through without halving it.
            /// </summary>
            public ExpData ValueOfMatch(AuxItemJoin<ExpAuxItem, IEnumerable<ExpData>> a, ExpData t) => new ExpData { ExpDate = a.a.EndDate, ExpName = name, Value = t == null ? 0m : t.Value };

            public IEnumerable<ExpData> GetSourceList09(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Takes a quarter of the group total, so a sum of 10 gives 2.5.
            /// </summary>
            public ExpData SumDividedBy4(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 4m };

            public IEnumerable<ExpData> GetSourceList10(ExpAuxItem a) => sourceList;

            public ExpData KeyValueE(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList11(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Takes a twelfth of the group total, so a sum of 24 gives 2.
            /// </summary>
            public ExpData SumDividedBy12(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 12m };

            public IEnumerable<ExpData> GetSourceList12(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList13(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Uses the same arithmetic as SumDividedBy36A, so a sum of 72 again gives 2.
            /// </summary>
            public ExpData SumDividedBy36B(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 36m };

            public IEnumerable<ExpData> GetSourceList14(ExpAuxItem a) => sourceList;

            public ExpData KeyValueF(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList15(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList16(ExpAuxItem a) => sourceList;

            public ExpData KeyValueG(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList17(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Follows the pattern of SumWeeklyOf365Days with 1800, which is 5 × 360. A group
            /// summing to 1800 gives 1800 × 7 / 1800 = 7.
            /// </summary>
            public ExpData SumWeeklyOf360Days(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) * 7m / 1800m };

            public IEnumerable<ExpData> GetSourceList18(ExpAuxItem a) => sourceList;

            public ExpData KeyValueH(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList19(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Spreads the group total over 360, so a sum of 720 gives 2.
            /// </summary>
            public ExpData SumDividedBy360(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) / 360m };

            public IEnumerable<ExpData> GetSourceList20(ExpAuxItem a) => sourceList;

            public ExpData KeyValueI(IGrouping<EndDateNameValueKey<DateTime, string, decimal>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Key.Value };

            public IEnumerable<ExpData> GetSourceList21(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Enumerable.Average over decimals throws InvalidOperationException when the group has
            /// no elements. The sum-based projections return 0 in that case instead.
            /// </summary>
            public ExpData AverageA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Average(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList22(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Yields 0 when the group is empty or its first element is null. FirstOrDefault runs
            /// twice, once for the check and once for the value, so the group is enumerated twice.
            /// The result depends on the order in which the group's elements arrive.
            /// </summary>
            public ExpData FirstValueA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.FirstOrDefault() == null ? 0m : i.FirstOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList23(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Mirrors FirstValueA using the last element. It falls back to 0 for an empty group or
            /// a null last element, and it also enumerates the group twice.
            /// </summary>
            public ExpData LastValueA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.LastOrDefault() == null ? 0m : i.LastOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList24(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList25(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Enumerable.Min over decimals throws InvalidOperationException on an empty group. A
            /// null element fails when its Value is read.
            /// </summary>
            public ExpData MinimumA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Min(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList26(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList27(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Returns the plain group total with no scaling, and an empty group gives 0.
            /// </summary>
            public ExpData SumA(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList28(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Performs the same calculation as AverageA and throws the same way on an empty group.
            /// </summary>
            public ExpData AverageB(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Average(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList29(ExpAuxItem a) => sourceList;

            public ExpData FirstValueB(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.FirstOrDefault() == null ? 0m : i.FirstOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList30(ExpAuxItem a) => sourceList;

            public ExpData LastValueB(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.LastOrDefault() == null ? 0m : i.LastOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList31(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList32(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Performs the same calculation as MinimumA, with the same failure on an empty group.
            /// </summary>
            public ExpData MinimumB(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Min(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList33(ExpAuxItem a) => sourceList;

            public ExpData FirstValueC(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.FirstOrDefault() == null ? 0m : i.FirstOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList34(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Performs the same calculation as SumA, so a group of 2 and 3 gives 5.
            /// </summary>
            public ExpData SumB(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList35(ExpAuxItem a) => sourceList;

            public ExpData AverageC(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Average(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList36(ExpAuxItem a) => sourceList;

            public ExpData FirstValueD(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.FirstOrDefault() == null ? 0m : i.FirstOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList37(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Performs the same calculation as LastValueA, falling back to 0 when no last element
            /// is available.
            /// </summary>
            public ExpData LastValueC(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.LastOrDefault() == null ? 0m : i.LastOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList38(ExpAuxItem a) => sourceList;

            public IEnumerable<ExpData> GetSourceList39(ExpAuxItem a) => sourceList;

            public ExpData MinimumC(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Min(x => x.Value) };

            public IEnumerable<ExpData> GetSourceList40(ExpAuxItem a) => sourceList;

            public ExpData FirstValueE(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.FirstOrDefault() == null ? 0m : i.FirstOrDefault().Value };

            public IEnumerable<ExpData> GetSourceList41(ExpAuxItem a) => sourceList;

            /// <summary>
            /// Performs the same calculation as SumA and SumB.
            /// </summary>
            public ExpData SumC(IGrouping<EndDateNameKey<DateTime, string>, ExpData> i) => new ExpData { ExpDate = i.Key.EndDate, ExpName = name, Value = i.Sum(x => x.Value) };

            /// <summary>
            /// Like every other numbered selector, ignores its argument and returns the shared
            /// sourceList.
            /// </summary>
            public IEnumerable<ExpData> GetSourceList42(ExpAuxItem a) => sourceList;
        }
    }
}
