/*
 * Shifts a series of dated values by BackValue positions. Each output item keeps a source date but
 * takes its value from another position, so the output is BackValue items shorter than the input.
 */
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    public class ExpBackHelper
    {

        /// <summary>
        /// 平移number个周期
        /// </summary>
        /// <param name="exp"></param>
        /// <param name="sourceList"></param>
        /// <param name="name"></param>
        /// <param name="option"></param>
        /// <param name="list"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool ToBack(ExpEntity exp, List<ExpData> sourceList, string name, ExpBackOption option, out List<ExpData> list, out Exception ex)
        {
            ex = null;
            list = new List<ExpData>();
            // In After mode, the value at position i comes from position i minus BackValue. For
            // values 10, 20, 30, 40 and BackValue 1, the second to fourth dates get 10, 20, 30.
            if (option.BackMode == ExpBackOption.EnumBackMode.After)
            {
                ExpData ed = null;
                for (int i = 0; i < sourceList.Count; i++)
                {
                    if (i - option.BackValue < 0)
                        continue;
                    ed = new ExpData();
                    list.Add(ed);
                    ed.ExpDate = sourceList[i].ExpDate;
                    ed.ExpName = sourceList[i].ExpName;
                    ed.Value = sourceList[i - option.BackValue].Value;
                }
            }
            else
            {
                ExpData ed = null;
                for (int i = 0; i < sourceList.Count; i++)
                {
                    // Otherwise each date takes the value BackValue positions later. The same
                    // input gives the first three dates with 20, 30, 40, and the last BackValue
                    // dates are dropped.
                    if (i + option.BackValue > sourceList.Count - 1)
                        continue;
                    ed = new ExpData();
                    list.Add(ed);
                    ed.ExpDate = sourceList[i].ExpDate;
                    ed.ExpName = sourceList[i].ExpName;
                    ed.Value = sourceList[i + option.BackValue].Value;
                }
            }
            return true;
        }

    }
}
