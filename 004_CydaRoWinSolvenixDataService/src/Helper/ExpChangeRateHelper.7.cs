using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    /// <summary>
    /// 变频计算（ExpEntity.ToChangeRate）：.5 中 ak 的各选择器就是这里的查询所用的 lambda
    /// </summary>
    public partial class ExpChangeRateHelper
    {
        /// <summary>
        /// 分组键 { EndDate, ExpName }
        /// </summary>
        private sealed class ag<TEndDate, TExpName>
        {
            public ag(TEndDate endDate, TExpName expName)
            {
                EndDate = endDate;
                ExpName = expName;
            }

            public TEndDate EndDate { get; private set; }
            public TExpName ExpName { get; private set; }

            public override bool Equals(object obj)
            {
                var o = obj as ag<TEndDate, TExpName>;
                return o != null && EqualityComparer<TEndDate>.Default.Equals(EndDate, o.EndDate)
                    && EqualityComparer<TExpName>.Default.Equals(ExpName, o.ExpName);
            }

            public override int GetHashCode()
            {
                return EqualityComparer<TEndDate>.Default.GetHashCode(EndDate) * 31 + EqualityComparer<TExpName>.Default.GetHashCode(ExpName);
            }
        }

        /// <summary>
        /// join … into tt 的中间结果 { a, tt }
        /// </summary>
        private sealed class ah<TA, TTT>
        {
            public ah(TA a, TTT tt)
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
        private sealed class ai<TEndDate, TExpName, TValue>
        {
            public ai(TEndDate endDate, TExpName expName, TValue value)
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
                var o = obj as ai<TEndDate, TExpName, TValue>;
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

        private sealed partial class ak
        {
            public List<ExpData> sourceList;
            public string name;
        }
    }
}
