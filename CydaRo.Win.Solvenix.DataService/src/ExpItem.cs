/*
 * Holds one check record whose value is stored as encrypted text and whose date is kept both as
 * year, month and day parts and as a combined ExpDate string, which only SetDateTime rebuilds.
 */
using CydaRo.Win.Solvenix.DataService.Helper;
using System;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 点检表项
    /// </summary>
    public class ExpItem
    {
        /// <summary>
        /// 点检日期
        /// </summary>
        public string ExpDate { get; set; }

        /// <summary>
        /// 点检项目编码
        /// </summary>
        public string ExpCode { get; set; }

        /// <summary>
        /// 点检记录年
        /// </summary>
        public string Year { get; set; }

        /// <summary>
        /// 点检记录月
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// 点检记录日
        /// </summary>
        public string Day { get; set; }

        public string ExpValue { get; set; }

        private decimal fValue = -1;

        public decimal Value
        {
            get
            {
                try
                {
                    // Decrypts with SecretHelper's key on every read; text that is not a decimal,
                    // or a decrypt that throws, gives 0, so the -1 start value is never returned.
                    if(!decimal.TryParse(SecretHelper.AESDecrypt(ExpValue,SecretHelper.Key),out fValue))
                        fValue = 0;
                }
                catch
                {
                    fValue = 0;
                }
                return fValue;
            }
        }

        public void SetDateTime(string dt)
        {
            if (string.IsNullOrWhiteSpace(dt))
                dt = DateTime.Now.ToString("yyyy-MM-dd");

            string[] ss;

            try
            {
                ss = dt.Split('-');
                // A year alone means its last day; year and month take that month's length, so
                // month 2 in a non-leap year gives Day 28.
                if (ss.Length == 1)
                {
                    Year = ss[0].Trim();
                    Month = "12";
                    Day = "31";
                }
                else if (ss.Length == 2)
                {
                    Year = ss[0].Trim();
                    Month = ss[1].Trim();
                    Day = DateTime.DaysInMonth(int.Parse(Year), int.Parse(Month)).ToString();
                }
                else
                {
                    Year = ss[0].Trim();
                    Month = ss[1].Trim();
                    Day = ss[2].Trim();
                }
            }
            catch
            {
            }
            // Pads month and day to two digits, so 3 becomes 03; after a caught parse error the
            // parts keep their earlier values.
            ExpDate = Year + "-" + Month.PadLeft(2, '0') + "-" + Day.PadLeft(2, '0');
        }
    }
}
