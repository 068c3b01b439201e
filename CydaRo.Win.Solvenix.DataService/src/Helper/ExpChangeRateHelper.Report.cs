/*
 * Converts each item's dated source rows into report rows for the week, month, quarter, half-year
 * or year level set on the express. It buckets each row by the date that the EndDate extension
 * returns for that level. Cumulative reports add up every bucket. Otherwise each item's DateType
 * code, and for "C" and "O" also its Calculator code, picks how a bucket becomes a value: a scaled
 * sum, an average, the first, last or largest value, or one row per distinct value. The three
 * flags computed up front can override that per-item choice at every level except Week. The work
 * is one static call with no shared state: it reads the express and returns a new list.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Model;
using System.Collections.Generic;
using System.Linq;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
	public partial class ExpChangeRateHelper
	{
		/// <summary>
		/// Returns an empty list when the ItemList is empty or when ReportLevel is none of the five
		/// handled levels. Source rows dated after express.EndDate are dropped in every branch, but
		/// nothing sets a lower date bound here. Each output row gets the owning item's Name, not
		/// the source row's ExpName. An item whose DateType or Calculator matches no branch
		/// contributes no rows.
		/// </summary>
		public static List<ExpData> GetExpChangeRate(ExpAuxExpress express)
		{
			var resultList = new List<ExpData>();
			// True when every item's DateType is "S" or empty. All returns true on an empty list,
			// so all three flags are true when there are no items.
			var dateTypeIf = express.ItemList.All(ai => ai.DateType == "S" || ai.DateType == "");
			// True when every item's DateType is "L" or empty; example: items "L" and "" give
			// true, items "L" and "S" give false.
			var dateTypeLf = express.ItemList.All(ai => ai.DateType == "L" || ai.DateType == "");
			// True when every DateType is one of "L", "S", "Y" or empty; example: items "S" and
			// "L" give false for the two flags above but true here.
			var dateTypeMer = express.ItemList.All(ai => (ai.DateType == "L" || ai.DateType == "") || (ai.DateType == "S" || ai.DateType == "") || (ai.DateType == "Y" || ai.DateType == ""));

			// Each case repeats one pattern with its own ReportLevel passed to EndDate, so a
			// change to one level's rules usually has to be copied to the others.
			switch ( express.ReportLevel )
			{
				case ReportLevel.Week:
					// Week ignores the three flags and branches only on each item's own DateType.
					if ( express.IsCumulative )
					{
						// The let clause filters each item's rows separately, then groups them by
						// bucket date and source ExpName and sums them unscaled. Two source names
						// in one week therefore give two rows with the same item Name and date.
						var c = (from i in express.ItemList
								 let sourceList = from a in i.GetSourceList()
												  where a.ExpDate <= express.EndDate
												  select a
								 from r in sourceList.GroupBy(a => new { EndDate = a.ExpDate.EndDate(ReportLevel.Week), a.ExpName }).Select(g => new ExpData { ExpDate = g.Key.EndDate, ExpName = i.Name, Value = g.Sum(x => x.Value) })
								 select r).ToList();
						resultList.AddRange(c);
					}
					else
					{
						// Items are handled in ItemList order, so the rows for the first item come
						// before those for the next.
						foreach ( var item in express.ItemList )
						{
							// The filtered rows are materialized once, so GetSourceList runs once
							// per item here and the grouping below reads a list.
							var sourceList = (from x in item.GetSourceList()
											  where x.ExpDate <= express.EndDate
											  select x).ToList();
							// The weekly sum is scaled by 4/36; example: 90 in one week gives
							// 90*4/36 = 10.
							if ( item.DateType == "S" || item.DateType == "" )
							{
								// The multiplication happens before the division, so the sum is
								// scaled as a whole rather than by a truncated 4/36.
								resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
													select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 4 / 36 });
							}
							else if ( item.DateType == "L" || item.DateType == "" )
							{
								// The weekly sum is scaled by 7/30; example: a weekly sum of 60
								// gives 60*7/30 = 14.
								resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
													select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 7 / 30 });
							}
							else if ( item.DateType == "Y" || item.DateType == "" )
							{
								// Value is part of the grouping key, so each distinct value in a
								// bucket becomes its own row without summing. Example: values 5, 5
								// and 8 in one week give two rows, 5 and 8.
								resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName, i.Value })
													select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value });
							}
							else if ( item.DateType == "C" || item.DateType == "" )
							{
								// Under DateType "C", the Calculator code picks the rule; "Y" or
								// empty scales the sum by 22/30.
								if ( item.Calculator == "Y" || item.Calculator == "" )
								{
									// Example: a weekly sum of 30 gives 30*22/30 = 22.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 22 / 30 });
								}
								else if ( item.Calculator == "A" )
								{
									// "A" emits one row per distinct value in the bucket, as in
									// the "Y" DateType branch above.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName, i.Value })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value });
								}
								else if ( item.Calculator == "C" || item.Calculator == "" )
								{
									// "C" divides the bucket sum by 30; example: 150 gives 5.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 30 });
								}
							}
							else if ( item.DateType == "O" || item.DateType == "" )
							{
								// DateType "O" aggregates without scaling, and the Calculator
								// picks average, first, last or maximum; "AVG" or empty takes the
								// mean of the bucket.
								if ( item.Calculator == "AVG" || item.Calculator == "" )
								{
									// Groups built by GroupBy are never empty, so Average does not
									// meet an empty sequence here.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Average(x => x.Value) });
								}
								else if ( item.Calculator == "FIRST" || item.Calculator == "" )
								{
									// GroupBy keeps source order inside a group, so FIRST is the
									// earliest row in GetSourceList order, which is not
									// necessarily the earliest ExpDate. The null check yields 0
									// only if that element itself is null.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.FirstOrDefault() == null ? 0 : i.FirstOrDefault().Value });
								}
								else if ( item.Calculator == "LAST" || item.Calculator == "" )
								{
									// LAST mirrors FIRST: it is the final row of the bucket in
									// GetSourceList order, with 0 when that element is null.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.LastOrDefault() == null ? 0 : i.LastOrDefault().Value });
								}
								else if ( item.Calculator == "MAX" || item.Calculator == "" )
								{
									// MAX takes the largest value in the bucket; example: 3, 9 and
									// 4 give 9.
									resultList.AddRange(from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Week), i.ExpName })
														select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Max(x => x.Value) });
								}
							}
						}
					}
					break;
				// From Month upward the flags take part in the branch choice, unlike the Week
				// case.
				case ReportLevel.Month:
					if ( express.IsCumulative )
					{
						// Same unscaled cumulative sum as the weekly case, bucketed with
						// ReportLevel.Month.
						var c = (from i in express.ItemList
								 let sourceList = from a in i.GetSourceList()
												  where a.ExpDate <= express.EndDate
												  select a
								 from r in sourceList.GroupBy(a => new { EndDate = a.ExpDate.EndDate(ReportLevel.Month), a.ExpName }).Select(g => new ExpData { ExpDate = g.Key.EndDate, ExpName = i.Name, Value = g.Sum(x => x.Value) })
								 select r).ToList();
						resultList.AddRange(c);
					}
					else
					{
						foreach ( var item in express.ItemList )
						{
							var sourceList = (from x in item.GetSourceList()
											  where x.ExpDate <= express.EndDate
											  select x).ToList();
							// When every item's DateType is among "L", "S", "Y" or empty,
							// dateTypeMer is true and every item takes this plain monthly sum,
							// whatever its own code. The branches below run only when some item
							// carries a code outside that set, such as "C" or "O".
							if ( item.DateType == "S" || item.DateType == "" || dateTypeLf || dateTypeMer )
							{
								// A plain sum with no scaling; example: 40 and 60 in one month
								// give 100.
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "L" || item.DateType == "" || dateTypeIf )
							{
								// Same one-row-per-distinct-value rule as the weekly "Y" branch,
								// bucketed by month.
								var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName, i.Value })
										select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
								resultList.AddRange(r);
							}
							else if ( item.DateType == "Y" || item.DateType == "" )
							{
								// The monthly sum is divided by 12; example: 1200 gives 100.
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 12 }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "C" || item.DateType == "" )
							{
								// The "C" Calculator rules keep the weekly factors unchanged at
								// this level: 22/30 for "Y" or empty, distinct values for "A", and
								// 1/30 for "C".
								if ( item.Calculator == "Y" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 22 / 30 };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "A" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName, i.Value })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "C" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 30 };
									resultList.AddRange(r);
								}
							}
							else if ( item.DateType == "O" || item.DateType == "" )
							{
								// The "O" aggregations behave as in the weekly case, applied to
								// monthly buckets.
								if ( item.Calculator == "AVG" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Average(x => x.Value) };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "FIRST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.FirstOrDefault() == null ? 0 : i.FirstOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "LAST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.LastOrDefault() == null ? 0 : i.LastOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "MAX" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Month), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Max(x => x.Value) };
									resultList.AddRange(r);
								}
							}
						}
					}
					break;
				// Quarter repeats the Month rules, except that the "Y" DateType divides by 4.
				case ReportLevel.Quarter:
					if ( express.IsCumulative )
					{
						// Cumulative quarterly sums, unscaled, keyed by bucket date and source
						// ExpName.
						var c = (from i in express.ItemList
								 let sourceList = from a in i.GetSourceList()
												  where a.ExpDate <= express.EndDate
												  select a
								 from r in sourceList.GroupBy(a => new { EndDate = a.ExpDate.EndDate(ReportLevel.Quarter), a.ExpName }).Select(g => new ExpData { ExpDate = g.Key.EndDate, ExpName = i.Name, Value = g.Sum(x => x.Value) })
								 select r).ToList();
						resultList.AddRange(c);
					}
					else
					{
						foreach ( var item in express.ItemList )
						{
							var sourceList = (from x in item.GetSourceList()
											  where x.ExpDate <= express.EndDate
											  select x).ToList();
							// The same flag override applies: a list whose codes all fall in "L",
							// "S", "Y" or empty sends every item to this plain quarterly sum.
							if ( item.DateType == "S" || item.DateType == "" || dateTypeLf || dateTypeMer )
							{
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "L" || item.DateType == "" || dateTypeIf )
							{
								var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName, i.Value })
										select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
								resultList.AddRange(r);
							}
							else if ( item.DateType == "Y" || item.DateType == "" )
							{
								// Example: a quarterly sum of 400 divided by 4 gives 100.
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 4 }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "C" || item.DateType == "" )
							{
								if ( item.Calculator == "Y" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 22 / 30 };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "A" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName, i.Value })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "C" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 30 };
									resultList.AddRange(r);
								}
							}
							else if ( item.DateType == "O" || item.DateType == "" )
							{
								if ( item.Calculator == "AVG" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Average(x => x.Value) };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "FIRST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.FirstOrDefault() == null ? 0 : i.FirstOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "LAST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.LastOrDefault() == null ? 0 : i.LastOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "MAX" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Quarter), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Max(x => x.Value) };
									resultList.AddRange(r);
								}
							}
						}
					}
					break;
				// Half-year repeats the Month rules, except that the "Y" DateType divides by 2.
				case ReportLevel.HalfYear:
					if ( express.IsCumulative )
					{
						// Cumulative half-year sums, unscaled.
						var c = (from i in express.ItemList
								 let sourceList = from a in i.GetSourceList()
												  where a.ExpDate <= express.EndDate
												  select a
								 from r in sourceList.GroupBy(a => new { EndDate = a.ExpDate.EndDate(ReportLevel.HalfYear), a.ExpName }).Select(g => new ExpData { ExpDate = g.Key.EndDate, ExpName = i.Name, Value = g.Sum(x => x.Value) })
								 select r).ToList();
						resultList.AddRange(c);
					}
					else
					{
						foreach ( var item in express.ItemList )
						{
							var sourceList = (from x in item.GetSourceList()
											  where x.ExpDate <= express.EndDate
											  select x).ToList();
							// Flag override as at Month and Quarter: a list whose codes all fall
							// in "L", "S", "Y" or empty sends every item to this plain sum.
							if ( item.DateType == "S" || item.DateType == "" || dateTypeLf || dateTypeMer )
							{
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "L" || item.DateType == "" || dateTypeIf )
							{
								var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName, i.Value })
										select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
								resultList.AddRange(r);
							}
							else if ( item.DateType == "Y" || item.DateType == "" )
							{
								// Example: a half-year sum of 200 divided by 2 gives 100.
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 2 }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "C" || item.DateType == "" )
							{
								if ( item.Calculator == "Y" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 22 / 30 };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "A" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName, i.Value })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "C" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 30 };
									resultList.AddRange(r);
								}
							}
							else if ( item.DateType == "O" || item.DateType == "" )
							{
								if ( item.Calculator == "AVG" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Average(x => x.Value) };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "FIRST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.FirstOrDefault() == null ? 0 : i.FirstOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "LAST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.LastOrDefault() == null ? 0 : i.LastOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "MAX" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.HalfYear), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Max(x => x.Value) };
									resultList.AddRange(r);
								}
							}
						}
					}
					break;
				// Year repeats the Month rules, but the "Y" DateType leaves the yearly sum
				// undivided.
				case ReportLevel.Year:
					if ( express.IsCumulative )
					{
						// Cumulative yearly sums, unscaled.
						var c = (from i in express.ItemList
								 let sourceList = from a in i.GetSourceList()
												  where a.ExpDate <= express.EndDate
												  select a
								 from r in sourceList.GroupBy(a => new { EndDate = a.ExpDate.EndDate(ReportLevel.Year), a.ExpName }).Select(g => new ExpData { ExpDate = g.Key.EndDate, ExpName = i.Name, Value = g.Sum(x => x.Value) })
								 select r).ToList();
						resultList.AddRange(c);
					}
					else
					{
						foreach ( var item in express.ItemList )
						{
							var sourceList = (from x in item.GetSourceList()
											  where x.ExpDate <= express.EndDate
											  select x).ToList();
							// Flag override as at the other non-weekly levels.
							if ( item.DateType == "S" || item.DateType == "" || dateTypeLf || dateTypeMer )
							{
								var c = (from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
										 select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) }).ToList();
								resultList.AddRange(c);
							}
							else if ( item.DateType == "L" || item.DateType == "" || dateTypeIf )
							{
								var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName, i.Value })
										select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
								resultList.AddRange(r);
							}
							else if ( item.DateType == "Y" || item.DateType == "" )
							{
								// No divisor at this level; example: 100 stays 100.
								var c = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
										select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) };
								resultList.AddRange(c);
							}
							else if ( item.DateType == "C" || item.DateType == "" )
							{
								// The "C" and "O" rules below match those at Month, Quarter and
								// HalfYear, applied to yearly buckets.
								if ( item.Calculator == "Y" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) * 22 / 30 };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "A" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName, i.Value })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Key.Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "C" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Sum(x => x.Value) / 30 };
									resultList.AddRange(r);
								}
							}
							else if ( item.DateType == "O" || item.DateType == "" )
							{
								if ( item.Calculator == "AVG" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Average(x => x.Value) };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "FIRST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.FirstOrDefault() == null ? 0 : i.FirstOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "LAST" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.LastOrDefault() == null ? 0 : i.LastOrDefault().Value };
									resultList.AddRange(r);
								}
								else if ( item.Calculator == "MAX" || item.Calculator == "" )
								{
									var r = from i in sourceList.GroupBy(i => new { EndDate = i.ExpDate.EndDate(ReportLevel.Year), i.ExpName })
											select new ExpData { ExpDate = i.Key.EndDate, ExpName = item.Name, Value = i.Max(x => x.Value) };
									resultList.AddRange(r);
								}
							}
						}
					}
					break;
				// Any other ReportLevel adds nothing, so the caller gets an empty list.
				default:
					break;
			}
			// The list holds rows grouped by item in ItemList order and is not sorted by date.
			return resultList;
		}
	}
}
