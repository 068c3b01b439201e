/*
 * Declares three enumerations. EnumUpRate and EnumDownRate have explicit numeric values. Many
 * later members of EnumRate are aliases that share the values of earlier ones.
 */
namespace CydaRo.Utils
{
    public enum EnumUpRate
    {
         Copy = 0,
         Split = 1,
         Add = 2
    };
    public enum EnumDownRate
    {
        Sum = 0,
        Avg =1,
        First =2,
        Last=3,
        N =4,
        Max =5,
        Min =6,
        变换可变 = 7
    };
    public enum EnumRate
    {
        None,
        Day,
        WorkDay,
        Week,
        TenDays,
        Month,
        Quarter,
        HalfYear,
        InterYear,
        Year,
        Hour,
        Minute,
        一次差值,
        同比,
        移动平均,
        乘数,
        原始,
        /// <summary>
        /// These aliases reuse existing values, so 工作周, WorkingDay and WorkDay are equal. ToString
        /// on such a value may return any of the names that share it, so code should not rely on
        /// which name comes back.
        /// </summary>
        日 = Day,
        工作周 = WorkDay,
        WorkingDay = WorkDay,
        周 = Week,
        旬 = TenDays,
        月 = Month,
        季 = Quarter,
        半年 = HalfYear,
        农历年 = InterYear,
        CalendarYear = InterYear,
        年 = Year,
        StatisYear = Year,
    }
}
