/*
 * Builds a new series by point-wise arithmetic: ExpComputeHelper pairs each source point with the
 * point of another indicator on the exact same DateTime, and ExpConstantComputeHelper applies one
 * constant to every point. Both share Compute, which returns null for a zero divisor so the caller
 * can skip that point. Results are named with the given name, and failures come back as false plus
 * an exception rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    /// <summary>
    /// 指标运算：本指标与另一指标同日期的值逐点加减乘除
    /// </summary>
    public class ExpComputeHelper
    {
        public static bool ToCompute(ExpEntity exp, List<ExpData> sourceList, string name, ExpComputeOption option, out List<ExpData> list, out Exception ex)
        {
            list = new List<ExpData>();
            ex = null;
            // A missing option or second indicator fails with a false return and an
            // ArgumentException.
            if (option == null || option.ComputeExp == null)
            {
                ex = new ArgumentException("未选择参与运算的指标");
                return false;
            }
            ExpEntity other = option.ComputeExp;
            // Loads the other indicator's data only when its list is still null.
            if (other.DataList == null)
                other.RefreshData(false);
            var values = new Dictionary<DateTime, decimal>();
            // Where the other indicator has repeated dates, the first value is kept.
            foreach (var d in other.DataList)
            {
                if (!values.ContainsKey(d.ExpDate))
                    values.Add(d.ExpDate, d.Value);
            }
            // Output is sorted by date; source dates missing from the other indicator produce no
            // point.
            foreach (var d in sourceList.OrderBy(x => x.ExpDate))
            {
                decimal b;
                decimal? v;
                // 只取两个指标都有值的日期；除数为0的日期略过
                if (values.TryGetValue(d.ExpDate, out b) && (v = Compute(option.ComputeMode, d.Value, b)).HasValue)
                    list.Add(new ExpData() { ExpDate = d.ExpDate, ExpName = name, Value = v.Value });
            }
            return true;
        }

        /// <summary>
        /// Division is the default branch, so 除 and any mode not listed divide; for example, 10 and
        /// 4 give 2.5, and 10 and 0 give null.
        /// </summary>
        internal static decimal? Compute(ExpComputeOption.EnumComputeMode mode, decimal a, decimal b)
        {
            switch (mode)
            {
                case ExpComputeOption.EnumComputeMode.加:
                    return a + b;
                case ExpComputeOption.EnumComputeMode.减:
                    return a - b;
                case ExpComputeOption.EnumComputeMode.乘:
                    return a * b;
                default:
                    if (b == 0)
                        return null;
                    return a / b;
            }
        }
    }

    /// <summary>
    /// 常数运算：每个值与常数加减乘除
    /// </summary>
    public class ExpConstantComputeHelper
    {
        public static bool ToCompute(ExpEntity exp, List<ExpData> sourceList, string name, ExpConstantOption option, out List<ExpData> list, out Exception ex)
        {
            list = new List<ExpData>();
            ex = null;
            // Rejecting a zero divisor up front means the .Value below never meets the null
            // Compute returns for division by zero.
            if (option.ComputeMode == ExpComputeOption.EnumComputeMode.除 && option.Constant == 0)
            {
                ex = new DivideByZeroException("常数不能为0");
                return false;
            }
            // Keeps the source order and every point, with no sorting or date matching.
            foreach (var d in sourceList)
            {
                list.Add(new ExpData() { ExpDate = d.ExpDate, ExpName = name, Value = ExpComputeHelper.Compute(option.ComputeMode, d.Value, option.Constant).Value });
            }
            return true;
        }
    }
}
