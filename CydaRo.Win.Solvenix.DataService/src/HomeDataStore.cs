/*
 * Supplies the home page's price table, news, comments, documents, chart series and adverts from
 * the local database. Every read goes through Query, which runs a single SQL command and reports
 * failure as false. Price rows and chart lines first call RefreshExp for their indicators, so the
 * reads that follow see the newest data the server could supply, while local data is used if the
 * refresh fails.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 首页：价格表、新闻、评论、资料、图表和广告，取自本地保存的首页设置与数据
    /// </summary>
    public class HomeDataStore
    {
        /// <summary>
        /// Row limit for the news, comment and document lists.
        /// </summary>
        private const int TopCount = 50;

        private static bool Query(string sql, out DataTable data, out Exception ex, params object[] values)
        {
            using (ICommandManager command = new CommandManager())
            {
                DataStore.AddCommand(command, sql, values).ReturnTableName = "ReturnTable";
                OutDataPackage package;
                data = DataStore.Execute(command, out package, out ex) ? package.GetTable("ReturnTable") : null;
                return data != null;
            }
        }

        /// <summary>
        /// 先向服务端取指数的最新数据存入本地；取不到时沿用本地已存的数据
        /// </summary>
        private static void RefreshExp(string code)
        {
            // Exceptions and the out error are both ignored, so a failed update leaves the stored
            // data as it was.
            try
            {
                Exception ex;
                ExpDataStore.UpdateLastExpData(code, out ex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 最新价格：列 TypeName, ExpName, ExpValue, FullName, ExpDate（每个指数最新一期）
        /// </summary>
        public static bool GetPriceDetail(out DataTable data, out Exception ex)
        {
            // Distinct codes mean each indicator is refreshed once, even when several rows share
            // it.
            if (!Query("select distinct ExpCode from SY_HomePriceRow where ExpCode is not null", out data, out ex))
                return false;
            foreach (DataRow row in data.Rows)
                RefreshExp(row.ToPure("ExpCode"));
            // The left join keeps price rows that have no data, with ExpValue and ExpDate null,
            // and the subquery picks each code's latest date; ExpCode is also returned.
            return Query("select R.TypeName, R.ViewName as ExpName, D.ExpValue, R.FullName, D.ExpDate, R.ExpCode from SY_HomePriceRow R " +
                "left join BA_ExpData D on D.ExpCode=R.ExpCode and D.ExpDate=(select max(ExpDate) from BA_ExpData where ExpCode=R.ExpCode) " +
                "order by R.SortIndex, R.rowid", out data, out ex);
        }

        /// <summary>
        /// 财经新闻：评论类别以外最新的新闻，列 NewsDate, NewsTitle, NewsUrl
        /// </summary>
        public static bool GetNews(out DataTable data)
        {
            Exception ex;
            // The left join and ifnull also include news whose category is missing, and anything
            // whose category name contains 评论 goes to GetComment instead.
            return Query("select A.NewsCode, A.NewsDate, A.NewsTitle, A.NewsUrl from BA_News A left join BA_NewsSort B on A.SortCode=B.SortCode " +
                "where A.StopFlag=0 and ifnull(B.SortName,'') not like '%评论%' order by A.NewsDate DESC limit 0," + TopCount, out data, out ex);
        }

        /// <summary>
        /// 市场评论：类别名称含“评论”的最新新闻，列 NewsDate, NewsTitle, NewsUrl
        /// </summary>
        public static bool GetComment(out DataTable data)
        {
            Exception ex;
            // The inner join drops news without a matching category.
            return Query("select A.NewsCode, A.NewsDate, A.NewsTitle, A.NewsUrl from BA_News A inner join BA_NewsSort B on A.SortCode=B.SortCode " +
                "where A.StopFlag=0 and B.SortName like '%评论%' order by A.NewsDate DESC limit 0," + TopCount, out data, out ex);
        }

        /// <summary>
        /// 最新资料：列 DocCode, DocDate, DocTitle, OldFileName
        /// </summary>
        public static bool GetDoc(out DataTable data)
        {
            Exception ex;
            return Query("select DocCode, DocDate, DocTitle, OldFileName from BA_Doc where StopFlag=0 order by DocDate DESC limit 0," + TopCount, out data, out ex);
        }

        /// <summary>
        /// 首页第 tagNo 个图表：曲线（代码、名称、排序）及各曲线的数据，数据的 ExpName 为曲线名称
        /// </summary>
        public static bool GetChartDetail(int tagNo, out List<HomeChartExpEntity> exps, out List<ExpData> values, out Exception ex)
        {
            exps = new List<HomeChartExpEntity>();
            values = new List<ExpData>();
            DataTable lines;
            // tagNo is passed as a parameter instead of being put into the SQL text.
            if (!Query("select ExpCode, ExpName, SortIndex from SY_HomeChartLine where TagNo=@p0 order by SortIndex", out lines, out ex, tagNo))
                return false;
            foreach (DataRow row in lines.Rows)
            {
                HomeChartExpEntity exp = new HomeChartExpEntity();
                exp.ExpCode = row.ToPure("ExpCode");
                // Key repeats the code and is copied onto each data point below, tying points to
                // their line.
                exp.Key = exp.ExpCode;
                exp.ExpName = row.ToPure("ExpName");
                // A null SortIndex is treated as 0.
                exp.ExpIndex = row.IsNull("SortIndex") ? 0 : Convert.ToInt32(row["SortIndex"]);
                exps.Add(exp);

                RefreshExp(exp.ExpCode);
                DataTable points;
                // A failed point query returns false at once, leaving the lines and points
                // gathered so far in the out lists.
                if (!Query("select ExpDate, ExpValue from BA_ExpData where ExpCode=@p0 and ExpValue is not null order by ExpDate", out points, out ex, exp.ExpCode))
                    return false;
                foreach (DataRow p in points.Rows)
                {
                    values.Add(new ExpData()
                    {
                        Key = exp.ExpCode,
                        ExpName = exp.ExpName,
                        ExpDate = p.Field<DateTime>("ExpDate"),
                        ExpValue = (decimal)p["ExpValue"]
                    });
                }
            }
            return true;
        }

        /// <summary>
        /// 广告图片（设置中保存的顺序）
        /// </summary>
        public static bool GetAdvert(out List<AdImageInfo> ads, out Exception ex)
        {
            // The list is created first, so it is empty rather than null when the query fails.
            ads = new List<AdImageInfo>();
            DataTable data;
            if (!Query("select ImageUrl, Href from SY_Advert order by SortIndex", out data, out ex))
                return false;
            // Rows keep the SortIndex order set by the query.
            ads.AddRange(data.Rows.Cast<DataRow>().Select(r => new AdImageInfo() { ImageUrl = r.ToPure("ImageUrl"), Href = r.ToPure("Href") }));
            return true;
        }
    }
}
