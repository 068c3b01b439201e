using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService.Model
{
    /// <summary>
    /// 变频计算选项
    /// </summary>
    public class ExpChangeRateOption
    {
        /// <summary>
        /// 目标频率名称（日、周、月、季、年……）
        /// </summary>
        public string RateName { get; set; }

        /// <summary>
        /// 目标频率，由 RateName 得出
        /// </summary>
        public EnumRate Rate
        {
            get { return string.IsNullOrEmpty(RateName) ? EnumRate.None : AppStatic.GetRate(RateName); }
        }

        /// <summary>
        /// 降频方式
        /// </summary>
        public EnumDownRate DownRate { get; set; }

        /// <summary>
        /// 降频取第N条
        /// </summary>
        public int DownRateShift { get; set; }

        /// <summary>
        /// 升频方式
        /// </summary>
        public EnumUpRate UpRate { get; set; }

        public bool IsChanged { get; set; }
    }

    /// <summary>
    /// 变化计算选项（同比、环比）
    /// </summary>
    public class ExpChangeOption
    {
        public enum EnumYearType
        {
            Fix = 0,
            /// <summary>
            /// 360天年
            /// </summary>
            InterYear = 1,
            Define = InterYear
        }

        public enum EnumChangeMode
        {
            /// <summary>
            /// 百分比变化：本期/基期*100
            /// </summary>
            P = 0,
            /// <summary>
            /// 数据变化：本期-基期
            /// </summary>
            D = 1,
            /// <summary>
            /// 增长率：(本期-基期)/基期*100
            /// </summary>
            U = 2
        }

        public enum EnumChangeType
        {
            /// <summary>
            /// 同比：与上年同期比
            /// </summary>
            Month = 0,
            /// <summary>
            /// 环比：与 QoQPeriod 个月前比
            /// </summary>
            QoQ = 1,
            Year = QoQ
        }

        public bool IsYear { get; set; }

        public EnumYearType YearType { get; set; }

        public EnumChangeMode ChangeMode { get; set; }

        public EnumChangeType ChangeType { get; set; }

        /// <summary>
        /// 环比间隔月数
        /// </summary>
        public int QoQPeriod { get; set; }

        /// <summary>
        /// 只取当年
        /// </summary>
        public bool CurYear { get; set; }
    }

    /// <summary>
    /// 前置后置（平移）选项
    /// </summary>
    public class ExpBackOption
    {
        public enum EnumBackMode
        {
            前置 = 0,
            后置 = 1,
            After = 后置
        }

        public EnumBackMode BackMode { get; set; }

        /// <summary>
        /// 平移的周期数
        /// </summary>
        public int BackValue { get; set; }
    }

    /// <summary>
    /// 指标运算选项：本指标与另一指标按日期逐点运算
    /// </summary>
    public class ExpComputeOption
    {
        public enum EnumComputeMode
        {
            加 = 0,
            减 = 1,
            乘 = 2,
            除 = 3
        }

        public EnumComputeMode ComputeMode { get; set; }

        /// <summary>
        /// 参与运算的另一指标
        /// </summary>
        public ExpEntity ComputeExp { get; set; }
    }

    /// <summary>
    /// 常数运算选项：每个值与常数运算
    /// </summary>
    public class ExpConstantOption
    {
        public ExpComputeOption.EnumComputeMode ComputeMode { get; set; }

        public decimal Constant { get; set; }
    }

    /// <summary>
    /// 日均值计算选项
    /// </summary>
    public class ExpCalcOfOption
    {
        public enum EnumCalcOfMode
        {
            InnerYear,
            Month,
            Year
        }

        public EnumCalcOfMode CalcOfMode { get; set; }
    }
}
