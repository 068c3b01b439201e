/*
 * Maps each EnumRate value to a Chinese display label through one switch; any value without a
 * case, including an integer cast to EnumRate that matches no named member, yields an empty string
 * rather than throwing.
 */
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService.Helper {
    internal class RateHelper {
        public static string GetRateName(EnumRate rate) {
            switch (rate) {
                case EnumRate.Day:
                    return "日";
                case EnumRate.WorkingDay:
                    return "工作日";
                case EnumRate.Week:
                    return "周";
                case EnumRate.TenDays:
                    return "旬";
                case EnumRate.Month:
                    return "月";
                case EnumRate.Quarter:
                    return "季";
                case EnumRate.CalendarYear:
                    return "国际标准年";
                case EnumRate.StatisYear:
                    return "年";
                // An empty string is the only sign of an unlisted rate, so callers that show it
                // get a blank label instead of an error.
                default:
                    return "";
            }
        }
    }
}
