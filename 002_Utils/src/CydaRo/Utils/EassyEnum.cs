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
        Min =6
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
    }
}
