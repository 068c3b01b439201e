/*
 * Keeps the user's date-range option in a static field and moves it to and from the local
 * SY_Setting table through DataStore. LoadOption reads the five Date* entries into a fresh option
 * and swaps it in, and SaveOption writes the current option back as one transaction. When the
 * option is the default one, both methods call ApplyDefault. It turns the server's stored
 * DateDefaultValue and DateFreqName into a start and end date counted back from now, so the
 * default range is recomputed on every load and save rather than kept fixed.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 用户的日期选项，保存在本地；选“默认”时取服务端的日期设置（UpdateDateSetting 保存的数值与频度）
    /// </summary>
    public static class DataConfig
    {
        /// <summary>
        /// Used both to write and to parse StartDate and EndDate with the invariant culture, so a
        /// saved value parses back the same way whatever the machine's regional settings are.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Replaced as a whole by LoadOption rather than changed in place, so a reference taken
        /// from DateOption before a reload still points at the old object.
        /// </summary>
        private static ExpDateOption fDateOption = new ExpDateOption();

        public static ExpDateOption DateOption
        {
            get { return fDateOption; }
        }

        /// <summary>
        /// 读入保存的日期选项；没有保存过时为默认
        /// </summary>
        public static void LoadOption()
        {
            Dictionary<string, string> settings;
            Exception ex;
            // Built fresh so that a failed settings read, or any missing or unparsable entry,
            // leaves that field at the ExpDateOption defaults.
            ExpDateOption option = new ExpDateOption();
            if (DataStore.GetSettings(out settings, out ex))
            {
                string value;
                int number;
                DateTime date;
                if (settings.TryGetValue("DateOption", out value) && int.TryParse(value, out number))
                    option.Option = (ExpDateOption.EnumOption)number;
                if (settings.TryGetValue("DateObsValue", out value) && int.TryParse(value, out number))
                    option.ObsValue = number;
                if (settings.TryGetValue("DateObsName", out value))
                    option.ObsName = value;
                if (settings.TryGetValue("DateStart", out value) && DateTime.TryParseExact(value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    option.StartDate = date;
                if (settings.TryGetValue("DateEnd", out value) && DateTime.TryParseExact(value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    option.EndDate = date;
                // A default option keeps no dates of its own: the saved DateStart and DateEnd just
                // read are overwritten with the range derived from the server setting.
                if (option.IsDefault)
                    ApplyDefault(option, settings);
            }
            fDateOption = option;
        }

        /// <summary>
        /// 保存当前日期选项
        /// </summary>
        public static void SaveOption()
        {
            Dictionary<string, string> settings;
            Exception ex;
            // Recomputes the dates first so the stored DateStart and DateEnd match what a later
            // LoadOption would derive; if the settings read fails, the current dates are saved as
            // they are.
            if (DateOption.IsDefault && DataStore.GetSettings(out settings, out ex))
                ApplyDefault(DateOption, settings);
            using (ICommandManager command = new CommandManager())
            {
                // All five replace statements are queued on one transactional manager, so the
                // option is written as a single batch.
                command.IsTransaction = true;
                string sql = "replace into SY_Setting (Name, Value) values (@p0, @p1)";
                DataStore.AddCommand(command, sql, "DateOption", ((int)DateOption.Option).ToString());
                DataStore.AddCommand(command, sql, "DateObsValue", DateOption.ObsValue.ToString());
                DataStore.AddCommand(command, sql, "DateObsName", DateOption.ObsName);
                DataStore.AddCommand(command, sql, "DateStart", DateOption.StartDate.ToString(DateFormat, CultureInfo.InvariantCulture));
                DataStore.AddCommand(command, sql, "DateEnd", DateOption.EndDate.ToString(DateFormat, CultureInfo.InvariantCulture));
                CydaRo.Utils.OutDataPackage package;
                command.Execute(out package);
            }
        }

        /// <summary>
        /// 默认日期范围：到今天为止的“数值 × 频度”（如 3 年）；没有日期设置时为全部日期
        /// </summary>
        private static void ApplyDefault(ExpDateOption option, Dictionary<string, string> settings)
        {
            string value;
            string freq;
            int n;
            settings.TryGetValue("DateFreqName", out freq);
            // Without a DateDefaultValue that parses as an integer, the range spans every date,
            // from DateTime.MinValue to DateTime.MaxValue.
            if (!settings.TryGetValue("DateDefaultValue", out value) || !int.TryParse(value, out n))
            {
                option.StartDate = DateTime.MinValue;
                option.EndDate = DateTime.MaxValue;
                return;
            }
            DateTime now = DateTime.Now;
            option.EndDate = now;
            freq = freq ?? string.Empty;
            // Order matters: the half-year test comes before the year test because its text also
            // contains the year character. With n = 3, a year frequency gives now minus 3 years, a
            // half-year now minus 18 months, a quarter now minus 9 months, and a ten-day period 30
            // days back. An empty or unrecognised frequency counts n days.
            if (freq.Contains("半年")) option.StartDate = now.AddMonths(-6 * n);
            else if (freq.Contains("年")) option.StartDate = now.AddYears(-n);
            else if (freq.Contains("季")) option.StartDate = now.AddMonths(-3 * n);
            else if (freq.Contains("月")) option.StartDate = now.AddMonths(-n);
            else if (freq.Contains("旬")) option.StartDate = now.AddDays(-10 * n);
            else if (freq.Contains("周")) option.StartDate = now.AddDays(-7 * n);
            else option.StartDate = now.AddDays(-n);
        }
    }
}
