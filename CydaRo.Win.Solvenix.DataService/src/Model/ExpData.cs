/*
 * Represents one data point of an indicator with value-based equality, so equal points collapse
 * when used as grouping keys. Year, Month, Quarter and Week are derived from ExpDate.
 */
using System;

namespace CydaRo.Win.Solvenix.DataService.Model
{
    /// <summary>
    /// 指标的一个数据点。Value 与 ExpValue 是同一个值；按值比较（用作分组键）。
    /// </summary>
    public class ExpData
    {
        public string Key { get; set; }

        public string ExpName { get; set; }

        public DateTime ExpDate { get; set; }

        public decimal Value { get; set; }

        /// <summary>
        /// An alias of Value, not a separate field, so setting either one changes both.
        /// </summary>
        public decimal ExpValue
        {
            get { return Value; }
            set { Value = value; }
        }

        public string ExpUnit { get; set; }

        public string ExpUnitName { get; set; }

        public DateTime EndDate { get; set; }

        public int Year
        {
            get { return ExpDate.Year; }
        }

        public int Month
        {
            get { return ExpDate.Month; }
        }

        public int Quarter
        {
            // Month 5 gives (5-1)/3+1 = 2, and months 1 to 3 give 1.
            get { return (ExpDate.Month - 1) / 3 + 1; }
        }

        /// <summary>
        /// 与 ExpAuxItem.Week 相同的周序号（周日至周六）
        /// </summary>
        public int Week
        {
            get { return ExpAuxItem.WeekOfYear(ExpDate); }
        }

        public override bool Equals(object obj)
        {
            ExpData d = obj as ExpData;
            // Compares every stored field. ExpValue and the derived period properties are covered
            // through Value and ExpDate.
            return d != null && d.Key == Key && d.ExpName == ExpName && d.ExpDate == ExpDate && d.Value == Value
                && d.ExpUnit == ExpUnit && d.ExpUnitName == ExpUnitName && d.EndDate == EndDate;
        }

        public override int GetHashCode()
        {
            // Uses the same fields as Equals, so equal points always hash alike. A field added to
            // Equals must be added here too.
            int h = ExpDate.GetHashCode() ^ Value.GetHashCode() ^ EndDate.GetHashCode();
            foreach (string s in new[] { Key, ExpName, ExpUnit, ExpUnitName })
            {
                h = h * 31 + (s == null ? 0 : s.GetHashCode());
            }
            return h;
        }
    }
}
