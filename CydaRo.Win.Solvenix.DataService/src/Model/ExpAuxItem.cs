/*
 * Represents one period as a StartDate/EndDate pair, derives calendar fields from it, and builds
 * lists of such periods for an EnumRate between two dates. Month, Day, HalfYear, Quarter and
 * TenDays all read EndDate. Week reads StartDate and is computed once, then cached. Year is the
 * explicitly given year, or else EndDate's year. Create switches on the rate and emits periods in
 * ascending date order. For 年, 农历年, 月, 季 and 旬 it looks only at the years of the two dates, so
 * whole years are covered; 日, 周 and 工作周 walk from the start date itself.
 */
using System;
using System.Collections.Generic;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService.Model {
    public class ExpAuxItem {
        public ExpAuxItem() {
        }

        /// <summary>
        /// 第number个周期（季、月、半年）的期末日期为endDate；周期序号不另保存，期末日已确定周期
        /// </summary>
        public ExpAuxItem(int year, int number, DateTime endDate) : this(year, endDate) {
        }

        /// <summary>
        /// StartDate and EndDate are both set to endDate, so the item is a single day, and Year is
        /// pinned to year even when endDate falls in another year.
        /// </summary>
        public ExpAuxItem(int year, DateTime endDate) {
            fYear = year;
            StartDate = endDate;
            EndDate = endDate;
        }

        public string Id {
            get;
            set;
        }

        /// <summary>
        /// 截止时刻，hhmm
        /// </summary>
        public int EndHour {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Months 1 to 6 of EndDate give 1 and months 7 to 12 give 2, so an item ending on 30 Jun
        /// is in half 1 and one ending on 1 Jul is in half 2.
        /// </summary>
        public int HalfYear {
            get {
                if (EndDate.Month > 6)
                    return 2; else return 1;
            }
        }

        /// <summary>
        /// Stays null unless the two-argument constructor or the Year setter assigns it; while
        /// null, Year follows EndDate.Year. Items built by Create never set it.
        /// </summary>
        int? fYear;
        public int Year {
            get {
                return fYear ?? EndDate.Year;
            }
            set {
                fYear = value;
            }
        }

        public int Month {
            get {
                return EndDate.Month;
            }
        }

        /// <summary>
        /// 周时的周年定义：先计算本周几，如果周六则指定为本周值，如果周日则属于下一周的值
        /// </summary>
        public int Week {
            get {
                // fWeek of 0 means "not computed yet"; WeekOfYear never returns 0, so once read
                // the value sticks and is not recomputed if StartDate later changes. Setting Week
                // to 0 makes the next read compute it again.
                if (fWeek == 0) {
                    fWeek = WeekOfYear(StartDate);
                }
                return fWeek;
            }
            set {
                fWeek = value;
            }
        }

        int fWeek = 0;
        /// <summary>
        /// Week 1 runs from 1 Jan through the first Saturday, and each later week runs Sunday to
        /// Saturday. DayOfWeek counts Sunday as 0 and Saturday as 6.
        /// </summary>
        internal static int WeekOfYear(DateTime curDay) {
            int firstDayOfWeek = Convert.ToInt32(Convert.ToDateTime(curDay.Year + "-1-1").DayOfWeek);
            int dayOfYear = curDay.DayOfYear;
            // 7 - firstDayOfWeek is the length of week 1, so pan is how many days curDay lies past
            // the first Saturday. Zero or less means it is still in week 1.
            int pan = dayOfYear - (7 - firstDayOfWeek);
            if (pan <= 0)
                return 1;
            else {
                // Ceiling of pan / 7 gives the number of full or partial weeks after week 1.
                // Example: 1 Jan on a Wednesday (3) makes week 1 four days long. 5 Jan has pan 1
                // and gives week 2, 11 Jan has pan 7 and gives week 2, and 12 Jan has pan 8 and
                // gives week 3.
                int number = pan / 7;
                if (pan % 7 != 0)
                    number++;
                return number + 1;
            }
        }

        /// <summary>
        /// Splits the month of EndDate into days 1 to 10, 11 to 20, and 21 to month end.
        /// </summary>
        public int TenDays {
            get {
                if (Day < 11)
                    return 1; else if (Day < 21) return 2; else return 3;
            }
        }

        /// <summary>
        /// Uses EndDate's month: 1 to 3 give quarter 1, 4 to 6 quarter 2, 7 to 9 quarter 3, and 10
        /// to 12 quarter 4.
        /// </summary>
        public int Quarter {
            get {
                if (Month < 4)
                    return 1; else if (Month < 7) return 2; else if (Month < 10) return 3; else return 4;
            }
        }

        public int Day {
            get {
                return EndDate.Day;
            }
        }

        public DateTime StartDate {
            get;
            set;
        }

        public DateTime EndDate {
            get;
            set;
        }

        /// <summary>
        /// 通过选择的周期来计算出各个日期区间
        /// 如果是年（9）则以StartDate和EndDate的年对应的1月1日到12月31日为标志
        /// 如果是半年（7）则中间年添加0101--0630,0701--1231
        /// </summary>
        public static List<ExpAuxItem> Create(EnumRate rate, DateTime startDate, DateTime endDate) {
            // Each case appends fresh items to this list. A rate with no matching case returns it
            // empty. ai is reused as a scratch variable for each item.
            List<ExpAuxItem> list = new List<ExpAuxItem>();
            ExpAuxItem ai = null;

            switch (rate) {
                // One item per calendar year from startDate.Year to endDate.Year inclusive,
                // whatever the months. 2020-05-10 to 2021-02-01 gives two items, 2020 and 2021.
                case EnumRate.年:
                    for (int i = startDate.Year; i <= endDate.Year; i++) {
                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 1, 1),
                            EndDate = new DateTime(i, 12, 31)
                        };
                        list.Add(ai);
                    }
                    break;
                // Each year gets a fixed 360-day span starting 1 Jan, since AddDays(359) is
                // inclusive. In a non-leap year it ends 26 Dec, in a leap year 25 Dec.
                case EnumRate.农历年:
                    for (int i = startDate.Year; i <= endDate.Year; i++) {
                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 1, 1),
                            EndDate = new DateTime(i, 1, 1).AddDays(359)
                        };
                        list.Add(ai);
                    }
                    break;
                case EnumRate.半年:
                    // This branch is taken only for a start after June that is not the 1st of a
                    // month. The start year is then added whole, the years strictly between are
                    // split into halves, and the end year is handled below. Example: 2020-08-15 to
                    // 2022-03-10 gives all of 2020, both halves of 2021, and Jan to Jun 2022. When
                    // both dates share a year, only the whole start year is produced.
                    if (startDate.Month > 6 && startDate.Day > 1) {
                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(startDate.Year, 1, 1),
                            EndDate = new DateTime(startDate.Year, 12, 31)
                        };
                        list.Add(ai);

                        // Runs only for years strictly after the start year and before the end
                        // year, so it adds nothing when the two years are adjacent.
                        for (int i = startDate.Year + 1; i < endDate.Year; i++) {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, 1, 1),
                                EndDate = new DateTime(i, 6, 30)
                            };
                            list.Add(ai);

                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, 7, 1),
                                EndDate = new DateTime(i, 12, 31)
                            };
                            list.Add(ai);
                        }

                        // When the end year is after the start year, an end date in July or later
                        // adds both halves of the end year. Otherwise only Jan to Jun is added.
                        if (endDate.Year > startDate.Year)
                        if (endDate.Month >= 7) {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(endDate.Year, 1, 1),
                                EndDate = new DateTime(endDate.Year, 6, 30)
                            };
                            list.Add(ai);

                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(endDate.Year, 7, 1),
                                EndDate = new DateTime(endDate.Year, 12, 31)
                            };
                            list.Add(ai);
                        } else {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(endDate.Year, 1, 1),
                                EndDate = new DateTime(endDate.Year, 6, 30)
                            };
                            list.Add(ai);
                        }
                    } else {
                        // A start on or before the end of June, or on the 1st of any month,
                        // including 1 Jul, yields one whole-year item per year rather than halves.
                        for (int i = startDate.Year; i <= endDate.Year; i++) {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, 1, 1),
                                EndDate = new DateTime(i, 12, 31)
                            };
                            list.Add(ai);
                        }
                    }
                    break;
                case EnumRate.日:
                    // Whole days between the dates; the loop stops before endDate itself. 1 Mar to
                    // 4 Mar gives items for 1, 2 and 3 Mar. An end on or before the start gives
                    // none.
                    int count = (endDate - startDate).Days;
                    for (int i = 0; i < count; i++) {
                        ai = new ExpAuxItem() {
                            StartDate = startDate.AddDays(i),
                            EndDate = startDate.AddDays(i)
                        };
                        list.Add(ai);
                    }
                    break;
                // All twelve months of every year in range, each ending on its real last day, 28
                // to 31, even for months before startDate or after endDate.
                case EnumRate.月:
                    for (int i = startDate.Year; i <= endDate.Year; i++) {
                        for (int j = 1; j < 13; j++) {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, j, 1),
                                EndDate = new DateTime(i, j, DateTime.DaysInMonth(i, j))
                            };
                            list.Add(ai);
                        }
                    }
                    break;
                // Four fixed quarters per year in range, regardless of the months of the two
                // dates.
                case EnumRate.季:
                    for (int i = startDate.Year; i <= endDate.Year; i++) {
                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 1, 1),
                            EndDate = new DateTime(i, 3, 31)
                        };
                        list.Add(ai);

                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 4, 1),
                            EndDate = new DateTime(i, 6, 30)
                        };
                        list.Add(ai);

                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 7, 1),
                            EndDate = new DateTime(i, 9, 30)
                        };
                        list.Add(ai);

                        ai = new ExpAuxItem() {
                            StartDate = new DateTime(i, 10, 1),
                            EndDate = new DateTime(i, 12, 31)
                        };
                        list.Add(ai);
                    }
                    break;
                // Three items per month; the third one's end comes from DaysInMonth, so it runs 21
                // to 28, 29, 30 or 31.
                case EnumRate.旬:
                    for (int i = startDate.Year; i <= endDate.Year; i++) {
                        for (int j = 1; j < 13; j++) {
                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, j, 1),
                                EndDate = new DateTime(i, j, 10)
                            };
                            list.Add(ai);

                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, j, 11),
                                EndDate = new DateTime(i, j, 20)
                            };
                            list.Add(ai);

                            ai = new ExpAuxItem() {
                                StartDate = new DateTime(i, j, 21),
                                EndDate = new DateTime(i, j, DateTime.DaysInMonth(i, j))
                            };
                            list.Add(ai);
                        }
                    }
                    break;
                case EnumRate.周:
                    // The first item runs from startDate to the next Sunday. For a Wednesday (3),
                    // sdays is 4, ending on Sunday. For a Sunday (0), sdays is 7, giving an
                    // eight-day item. After this, startDate holds that Sunday.
                    if (startDate.DayOfWeek != DayOfWeek.Monday) {
                        int sdays = (7 - (int)startDate.DayOfWeek);
                        ai = new ExpAuxItem();
                        // The list stores a reference to this object, so adding it before its
                        // dates are assigned still leaves the final dates in the list.
                        list.Add(ai);
                        ai.StartDate = startDate;
                        startDate = startDate.AddDays(sdays);
                        ai.EndDate = startDate;
                    } else {
                        ai = new ExpAuxItem();
                        list.Add(ai);
                        ai.StartDate = startDate;
                        startDate = startDate.AddDays(6);
                        ai.EndDate = startDate;
                    }
                    // Each pass adds the Monday-to-Sunday week after the current Sunday and moves
                    // startDate to that Sunday. The loop runs while the last Sunday is before
                    // endDate, so the final week can reach past endDate.
                    while (startDate < endDate) {
                        ai = new ExpAuxItem() {
                            StartDate = startDate.AddDays(1),
                            EndDate = startDate.AddDays(7)
                        };

                        DateTime dt = startDate;
                        startDate = startDate.AddDays(7);
                        // A week that crosses into a new year is split in two. With dt = Sun 27
                        // Dec 2020, the items are 28 to 31 Dec 2020 and 1 to 3 Jan 2021.
                        if (dt.Year != startDate.Year) {
                            ai.EndDate = new DateTime(dt.Year, 12, 31);
                            list.Add(ai);

                            ai = new ExpAuxItem();
                            ai.StartDate = new DateTime(startDate.Year, 1, 1);
                            ai.EndDate = startDate;
                            list.Add(ai);
                        } else
                            list.Add(ai);
                    }
                    break;
                case EnumRate.工作周:
                    // Moves a non-Monday start forward to the next Monday: Wednesday (3) moves by
                    // 5, Saturday (6) by 2, and Sunday (0) by 8 % 7 = 1.
                    if (startDate.DayOfWeek != DayOfWeek.Monday)
                        startDate = startDate.AddDays((8 - (int)startDate.DayOfWeek) % 7);
                    while (startDate < endDate) {
                        ai = new ExpAuxItem() {
                            StartDate = startDate,
                            EndDate = startDate.AddDays(4)
                        };
                        // Each item spans Monday to Friday (AddDays(4)), and the next one starts
                        // seven days later. Weekends and a partial first week are skipped.
                        list.Add(ai);
                        startDate = startDate.AddDays(7);
                    }
                    break;
            }
            return list;
        }
    }
}
