/*
 * Matches expense rows to the "ExpChangeRate" sections from SqlDB by Year, then either scales
 * their values by the "ChangeRate" parameter or keeps only maximums. The two "WithMaxExp" methods
 * return the unscaled maximum per section end date and expense name. Each call creates its own
 * SqlDB and reads the sections again, so calls share no state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using CydaRo.BR.DataAccess;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService.Helper
{
    //錢進來要先扣掉匯差
    public partial class ExpChangeRateHelper
    {

        public static async Task<List<ExpData>> ExpChangeRateThisYear(string year, List<ExpData> Expdata)
        {
            //後端直接取得
            //扣掉匯差
            SqlDB db = new SqlDB();
            // The rate is text parsed by decimal.Parse inside the projection, so a non-numeric
            // value throws only when ToList runs, and never when no expense matches.
            var ChangeRate = db.GetSectionNameByParamID("ChangeRate")[0].ParamName;
            // The join matches each expense against the distinct years of the rate sections, so
            // it is output once; the grouping is flattened again and adds no
            // reduction.
            var exp = from a in db.GetAllSection().Where(m => m.Title == "ExpChangeRate").Select(m => m.Year).Distinct()
                      from b in Expdata
                      where a == b.Year
                      group b by new { a, b.ExpName } into i
                      from data in i
                      select new ExpData()
                      {
                          ExpDate = data.ExpDate,
                          ExpName = data.ExpName,
                          Value = data.Value * decimal.Parse(ChangeRate)
                      };
            return exp.ToList();
        }

        public static async Task<List<ExpData>> ExpChangeRateThisYearWithMaxExp(string year, List<ExpData> Expdata)
        {
            //多筆最高
            SqlDB db = new SqlDB();
            // Sections are not deduplicated here, so an expense joins once per section of its
            // year. Grouping on EndDate folds those copies together: values 80 and 95 for one name
            // give a single row of 95, dated at the EndDate.
            var exp = from a in db.GetAllSection().Where(m => m.Title == "ExpChangeRate")
                      from b in Expdata
                      where a.Year == b.Year
                      group b by new { a.EndDate, b.ExpName } into i
                      select new ExpData()
                      {
                          ExpDate = i.Key.EndDate,
                          ExpName = i.Key.ExpName,
                          Value = i.Max(x => x.Value)
                      };

            return exp.ToList();
        }

        /// <summary>
        /// Flattening each group keeps one row per joined section and expense pair. Only the date
        /// changes to the section EndDate, and the value is scaled by the rate.
        /// </summary>
        public static async Task<List<ExpData>> ExpChangeRateNextYear(string year, List<ExpData> Expdata)
        {
            SqlDB db = new SqlDB();
            var ChangeRate = db.GetSectionNameByParamID("ChangeRate")[0].ParamName;
           
            //下一年就只有一筆了
            var exp = from a in db.GetAllSection().Where(m => m.Title == "ExpChangeRate")
                      from b in Expdata
                      where a.Year == b.Year
                      group b by new { a.EndDate, b.ExpName, b.Value } into i
                      from data in i
                      select new ExpData()
                      {
                          ExpDate = i.Key.EndDate,
                          ExpName = i.Key.ExpName,
                          Value = i.Key.Value * decimal.Parse(ChangeRate)
                      };


            return exp.ToList();
        }

        /// <summary>
        /// Same query as ExpChangeRateThisYearWithMaxExp, with no rate applied.
        /// </summary>
        public static async Task<List<ExpData>> ExpChangeRateNextYearWithMaxExp(string year, List<ExpData> Expdata) 
        {

            //多筆最高
            SqlDB db = new SqlDB();
            var exp = from a in db.GetAllSection().Where(m => m.Title == "ExpChangeRate")
                      from b in Expdata
                      where a.Year == b.Year
                      group b by new { a.EndDate, b.ExpName } into i
                      select new ExpData()
                      {
                          ExpDate = i.Key.EndDate,
                          ExpName = i.Key.ExpName,
                          Value = i.Max(x => x.Value)
                      };

            return exp.ToList();
        }
        public List<ExpData> ExpChangeRateNextMaxWithRate(string year, List<ExpData> expdata)
        {
            SqlDB db = new SqlDB();
            var ChangeRate = db.GetSectionNameByParamID("ChangeRate")[0].ParamName;

            // The second grouping uses the expense's own calendar month. Flattening it gives every
            // row the month's maximum instead of its own value: 100 and 120 in one month at a rate
            // of 0.95 both become 114.00.
            var exp = from a in db.GetAllSection().Where(m => m.Title == "ExpChangeRate")
                      from b in expdata
                      where a.Year == b.Year
                      group b by new { a.EndDate, b.ExpName } into i
                      from data in i
                      group data by new { data.ExpDate.Year, data.ExpDate.Month, data.ExpName } into s
                      from x in s
                      select new ExpData()
                      {
                          // Unlike ExpChangeRateNextYear, each row keeps its own ExpDate.
                          // Decimal.Round to two places uses banker's rounding, so 1.005 becomes
                          // 1.00.
                          ExpDate = x.ExpDate,
                          ExpName = x.ExpName,
                          Value = Decimal.Round(s.Max(d => d.Value) * decimal.Parse(ChangeRate), 2)
                      };

            return exp.ToList();
        }
    }
}
