/*
 * Holds process-wide application state in static members that any code may read or assign, with no
 * locking or reset. The state covers host references, a login flag, credentials, titles, a rights
 * list, configuration version strings and addresses. Path properties build folders under the
 * application's base directory, and the temporary and document folders are created the first time
 * they are read. GetRate maps a Chinese frequency name to an EnumRate value by keyword.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CydaRo.Utils
{
    public static class AppStatic
    {
        /// <summary>
        /// Typed as object, so callers must cast to the concrete form or Excel application type
        /// they stored.
        /// </summary>
        public static object MainForm { get; set; }
        public static object ExcelApp { get; set; }
        public static bool IsInExcel { get; set; }
        /// <summary>
        /// A plain public field starting false, unlike the surrounding auto-properties; nothing
        /// here sets it.
        /// </summary>
        public static bool IsLogon = false;
        /// <summary>
        /// Tests keywords in a fixed order and returns the first match, so the order settles
        /// overlaps. A name containing both 工作日 and 周 gives WorkDay, and 半年 and 国际 are tested
        /// before 年, so "半年度" gives HalfYear rather than Year. A name matching no keyword gives
        /// Day. A null name throws, because Contains is called on it.
        /// </summary>
        public static EnumRate GetRate(string name)
        {
            if (name.Contains("工作日")) return EnumRate.WorkDay;
            if (name.Contains("周")) return EnumRate.Week;
            if (name.Contains("月")) return EnumRate.Month;
            if (name.Contains("旬")) return EnumRate.TenDays;
            if (name.Contains("季")) return EnumRate.Quarter;
            if (name.Contains("国际")) return EnumRate.InterYear;
            if (name.Contains("半年")) return EnumRate.HalfYear;
            if (name.Contains("年")) return EnumRate.Year;
            if (name.Contains("每日")) return EnumRate.Day;
            return EnumRate.Day;
        }
        /// <summary>
        /// Null until some caller stores the arguments here, so readers must allow for null.
        /// </summary>
        public static string[] ARGS = null;
        /// <summary>
        /// 软件目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                // Trimming and then appending one backslash leaves exactly one trailing separator:
                // a base of X\ and a base of X both give X\.
                return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\";
            }
        }

        public static string AppTempPath
        {
            get
            {
                string path = AppPath + "TempPath\\";
                // Checked on every read. CreateDirectory does nothing if the folder already
                // exists, so another process creating it in between causes no error.
                if (!System.IO.Directory.Exists(path))
                {
                    // The try has only a finally and no catch, so a failure from CreateDirectory,
                    // such as access denied, still reaches the caller of the getter.
                    try
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    finally { }
                }
                return path;
            }
        }

       

        public static string DocFilePath
        {
            get 
            {
                // Works the same way as AppTempPath, but for the DocFile subfolder.
                string path = AppPath + "DocFile\\";
                if (!System.IO.Directory.Exists(path))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    finally { }
                }
                return path;
            }
        }



        /// <summary>
        /// 软件操作用户代码
        /// </summary>
        public static string UserCode { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public static string Password { get; set; }

        public static string DefaultTitle
        {
            get
            {
                // A fixed constant; AppTitle, by contrast, is whatever a caller last assigned.
                return "示例数据库终端系统";
            }
        }
        /// <summary>
        /// 显示的用户单位名称 程序签名  显示在界面上的最顶部。
        /// </summary>
        public static string AppTitle { get; set; }

        /// <summary>
        /// 程序版本
        /// </summary>
        public static string AppVersion { get; set; }


        /// <summary>
        /// 登陆时的默认提示内容
        /// </summary>
        public static string HintTitle { get; set; }

        /// <summary>
        /// 用户终端机器唯一码
        /// </summary>
        public static string SN { get; set; }

        /// <summary>
        /// 用户权限列表
        /// </summary>
        public static List<LimitItem> Rights { get; set; }

        /// <summary>
        /// 指数目录版本
        /// </summary>
        public static string ExponentCatalogVersion { get; set; }

        /// <summary>
        /// 配置文件1版本
        /// </summary>
        public static string SettingVersion { get; set; }

        /// <summary>
        /// 配置文件2版本
        /// </summary>
        public static string DateSettingVersion { get; set; }

        /// <summary>
        /// 首页行情配置
        /// </summary>
        public static string HomeChartVersion { get; set; }

        /// <summary>
        /// 首页价格配置
        /// </summary>
        public static string HomePriceVersion { get; set; }

        /// <summary>
        /// 要闻目录配置
        /// </summary>
        public static string NewsCatalogVersion { get; set; }

        /// <summary>
        /// 报告目录配置
        /// </summary>
        public static string DocCatalogVersion { get; set; }

        /// <summary>
        /// 首页滚动地址
        /// </summary>
        public static string HomePath { get; set; }

        /// <summary>
        /// 帮助地址
        /// </summary>
        public static string HelpPath { get; set; }

        /// <summary>
        /// 免责声明地址
        /// </summary>
        public static string SayPath { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public static string TelNo { get; set; }
    }
}
