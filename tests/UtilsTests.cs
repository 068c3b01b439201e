/*
 * Checks that AppStatic.GetRate maps Chinese period names to EnumRate values, including "年" alone
 * and longer names containing it.
 */
using CydaRo.Utils;
using Xunit;

namespace CydaRo.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void GetRate_reads_the_period_from_its_name()
        {
            Assert.Equal(EnumRate.WorkDay, AppStatic.GetRate("工作日"));
            Assert.Equal(EnumRate.InterYear, AppStatic.GetRate("国际标准年"));
            Assert.Equal(EnumRate.HalfYear, AppStatic.GetRate("半年"));
            Assert.Equal(EnumRate.Year, AppStatic.GetRate("年"));
        }
    }
}
