/*
 * Integration tests for the index calculations behind the Data screen, run against a database file
 * that the CommandManager opens. Series writes an index header and its points in one transaction
 * and reads back the stored entity. Rate or a direct Copy() attaches a calculation option to a
 * copy. Text calls RefreshData and formats the derived series as "yyyy-MM-dd=value" pairs, which
 * each test compares with an expected string. The last test checks CommandManager on its own:
 * rollback after a failed command, and the CLR types the select returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Win.Solvenix.DataService.Model;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// Calculations on an index as the Data screen runs them: a stored series is loaded by a base
    /// ExpEntity and a Copy() with an option derives the new series in RefreshData.
    /// </summary>
    public class CalcTests : IDisposable
    {
        /// <summary>
        /// This field is static, so every test instance in the process uses the same file. Each
        /// test stores its series under its own code (C001 to C007), so inserted rows never mix
        /// between tests.
        /// </summary>
        private static readonly string DbFile = Path.Combine(Path.GetTempPath(), "calc-" + Guid.NewGuid().ToString("N") + ".db");

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The date
        /// filter it sets is global state that RefreshData reads.
        /// </summary>
        public CalcTests()
        {
            CommandManager.DataFile = DbFile;
            bool fInit;
            Exception ex;
            // The init flag is ignored. The exception text becomes the assertion message when init
            // fails.
            Assert.True(DataStore.SystemInit(out fInit, out ex), ex?.ToString());
            // The filter is All over the full DateTime range, so the expected strings depend only
            // on the stored points.
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.All;
            DataConfig.DateOption.StartDate = DateTime.MinValue;
            DataConfig.DateOption.EndDate = DateTime.MaxValue;
        }

        public void Dispose()
        {
            CommandManager.DataFile = null;
        }

        private static void Execute(ICommandManager command)
        {
            OutDataPackage package;
            // When the call fails, the package's Error is shown as the assertion message.
            Assert.True(command.Execute(out package), package.Error?.ToString());
        }

        /// <summary>
        /// Stores a series (dates "yyyy-MM-dd" with values) and returns its base entity read back.
        /// </summary>
        private static ExpEntity Series(string code, string rate, params object[] points)
        {
            using (ICommandManager command = new CommandManager())
            {
                command.IsTransaction = true;
                ICommandItem item = command.CreateCommand();
                item.CommandText = "replace into BA_Exponent (ExpCode, ExpName, ExpRate) values (@c, @n, @r)";
                item.AddParameter("@c", code);
                item.AddParameter("@n", "指数" + code);
                item.AddParameter("@r", rate);
                // Points alternate between a date string and a value. An odd count throws at
                // points[i + 1].
                for (int i = 0; i < points.Length; i += 2)
                {
                    DateTime d = DateTime.Parse((string)points[i]);
                    item = command.CreateCommand();
                    item.CommandText = "insert into BA_ExpData (ExpCode, ExpDate, ExpYear, ExpMonth, ExpDay, ExpValue) values (@c, @d, @y, @m, @day, @v)";
                    item.AddParameter("@c", code);
                    item.AddParameter("@d", d.ToString("yyyy-MM-dd"));
                    item.AddParameter("@y", d.Year);
                    item.AddParameter("@m", d.Month);
                    item.AddParameter("@day", d.Day);
                    // Convert.ToDecimal accepts both the int and the decimal literals passed by
                    // the tests.
                    item.AddParameter("@v", Convert.ToDecimal(points[i + 1]));
                }
                // All statements run in one transaction, so a series is stored whole or not at
                // all.
                Execute(command);
            }
            ExpEntity exp;
            Exception ex;
            Assert.True(ExpDataStore.GetExpInfo(code, out exp, out ex), ex?.ToString());
            return exp;
        }

        private static string Text(ExpEntity exp)
        {
            exp.RefreshData(true);
            // "0.##" rounds to two decimals and drops trailing zeros, so 15.00 prints as "15" and
            // -50.694 as "-50.69".
            return string.Join(" ", exp.DataList.Select(x => x.ExpDate.ToString("yyyy-MM-dd") + "=" + x.Value.ToString("0.##")));
        }

        private static ExpEntity Rate(ExpEntity source, string rateName, EnumDownRate down, EnumUpRate up = EnumUpRate.Copy)
        {
            ExpEntity exp = source.Copy();
            // UpRate only matters when moving to a finer rate. The tests use Copy unless they pass
            // Split or Add.
            exp.ChangeRateOption = new ExpChangeRateOption() { RateName = rateName, DownRate = down, UpRate = up, DownRateShift = 2 };
            return exp;
        }

        [Fact]
        public void Daily_series_becomes_monthly_average_sum_and_nth()
        {
            // January has 10 and 20: average 15, sum 30. February has 30, 50 and 70: average 50,
            // sum 150. The expected N values, 20 and 50, are each month's second point. February
            // is labelled 2020-02-29 even though its data ends on 2020-02-04.
            ExpEntity day = Series("C001", "日", "2020-01-30", 10, "2020-01-31", 20, "2020-02-01", 30, "2020-02-03", 50, "2020-02-04", 70);
            Assert.Equal("2020-01-31=15 2020-02-29=50", Text(Rate(day, "月", EnumDownRate.Avg)));
            Assert.Equal("2020-01-31=30 2020-02-29=150", Text(Rate(day, "月", EnumDownRate.Sum)));
            Assert.Equal("2020-01-31=20 2020-02-29=50", Text(Rate(day, "月", EnumDownRate.N)));
        }

        [Fact]
        public void Yearly_series_split_into_quarters_and_stepped_up()
        {
            ExpEntity year = Series("C002", "年", "2019-12-31", 100, "2020-12-31", 200);
            // Split divides each yearly value evenly across its four quarters: 100 / 4 = 25 and
            // 200 / 4 = 50.
            Assert.Equal("2019-03-31=25 2019-06-30=25 2019-09-30=25 2019-12-31=25 2020-03-31=50 2020-06-30=50 2020-09-30=50 2020-12-31=50",
                Text(Rate(year, "季度", EnumDownRate.Sum, EnumUpRate.Split)));
            // Add steps from the previous year toward the current one. The 2020 mid-year point is
            // 100 + (200 - 100) / 2 = 150. 2019 has no earlier year, so both of its halves stay at
            // 100.
            Assert.Equal("2019-06-30=100 2019-12-31=100 2020-06-30=150 2020-12-31=200",
                Text(Rate(year, "半年", EnumDownRate.Sum, EnumUpRate.Add)));
        }

        [Fact]
        public void Year_on_year_growth_and_difference_to_the_month_before()
        {
            ExpEntity month = Series("C003", "月", "2019-01-31", 100, "2019-02-28", 50, "2019-12-31", 105, "2020-01-31", 110, "2020-02-29", 40);
            ExpEntity yoy = month.Copy();
            yoy.ChangeOption = new ExpChangeOption() { ChangeMode = ExpChangeOption.EnumChangeMode.U, ChangeType = ExpChangeOption.EnumChangeType.Month };
            // The change is year-on-year growth in percent: (110 - 100) / 100 gives 10, and (40 -
            // 50) / 50 gives -20. 2019 has no earlier year, so it produces no rows.
            Assert.Equal("2020-01-31=10 2020-02-29=-20", Text(yoy));

            // 360-day year: rescales its own copies, so the case below still reads the stored values
            ExpEntity cut = month.Copy();
            cut.ChangeOption = new ExpChangeOption() { ChangeMode = ExpChangeOption.EnumChangeMode.D, ChangeType = ExpChangeOption.EnumChangeType.Year, QoQPeriod = 1, IsYear = true, YearType = ExpChangeOption.EnumYearType.InterYear };
            // Unlike the plain difference below, this result has no row for 2020-01-31.
            Assert.Equal("2019-02-28=-50.69 2020-02-29=-70.97", Text(cut));

            // FrmChangeCompute: "1" = 数据变化 (difference), 环比 = Year with QoQPeriod months back;
            // a month-end compares with the month-end before it (Feb 29 with Jan 31, Jan 31 with Dec 31)
            ExpEntity qoq = month.Copy();
            qoq.ChangeOption = new ExpChangeOption() { ChangeMode = ExpChangeOption.EnumChangeMode.D, ChangeType = ExpChangeOption.EnumChangeType.Year, QoQPeriod = 1 };
            // 50 - 100 = -50, 110 - 105 = 5, and 40 - 110 = -70. 2019-01-31 has no month before
            // it, and November 2019 is absent, so neither 2019-01-31 nor 2019-12-31 yields a row.
            Assert.Equal("2019-02-28=-50 2020-01-31=5 2020-02-29=-70", Text(qoq));
        }

        [Fact]
        public void Daily_series_spread_over_the_year_keeps_its_daily_mean()
        {
            ExpEntity day = Series("C007", "日", "2020-01-01", 10, "2020-01-03", 20);
            // This fills DataList, which is passed straight to ToCalcOf.
            day.RefreshData(true);
            List<ExpData> list;
            Exception ex;
            Assert.True(ExpCaleOfHelper.ToCalcOf(day, day.DataList, "日均", new ExpCalcOfOption() { CalcOfMode = ExpCalcOfOption.EnumCalcOfMode.Year }, out list, out ex));
            // Both output days carry 15, the mean of 10 and 20, and the result ends at 2020-01-02.
            Assert.Equal("2020-01-01=15 2020-01-02=15", string.Join(" ", list.Select(x => x.ExpDate.ToString("yyyy-MM-dd") + "=" + x.Value.ToString("0.##"))));
        }

        [Fact]
        public void Months_before_a_quarter_end_take_their_own_end_date_record()
        {
            // The Select index gives values 1, 2 and 3 to the three month-ends.
            var data = new[] { "2024-01-31", "2024-02-29", "2024-03-31" }.Select((d, i) => new ExpData() { ExpDate = DateTime.Parse(d), ExpName = "指数", Value = i + 1 }).ToList();
            // Only rows whose name contains "(" are kept for comparison.
            var titles = new ExpChangeRateHelper().GetExpChangeRate(new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), data).Where(r => r.Name.Contains("("));
            // The quarter-end record (3.0) comes first, twice. It is followed by January and
            // February, each with its own month-end date and value.
            Assert.Equal(new[] { "03-31 指数 (3.0)", "03-31 指数 (3.0)", "01-31 指数 (1.0)", "02-29 指数 (2.0)" }, titles.Select(r => r.Date.ToString("MM-dd") + " " + r.Name));
        }

        [Fact]
        public void Shift_moves_values_by_positions()
        {
            ExpEntity day = Series("C004", "日", "2020-01-01", 1, "2020-01-02", 2, "2020-01-03", 3);
            ExpEntity after = day.Copy();
            after.BackOption = new ExpBackOption() { BackMode = ExpBackOption.EnumBackMode.后置, BackValue = 1 };
            // Shifting later moves each value to the next date. Value 3 falls off the end, and the
            // first date is left without a value.
            Assert.Equal("2020-01-02=1 2020-01-03=2", Text(after));
            ExpEntity before = day.Copy();
            before.BackOption = new ExpBackOption() { BackMode = ExpBackOption.EnumBackMode.前置, BackValue = 1 };
            // Shifting earlier takes each value from the next date, so the last date drops out.
            Assert.Equal("2020-01-01=2 2020-01-02=3", Text(before));
        }

        [Fact]
        public void Compute_with_another_index_and_a_constant()
        {
            ExpEntity a = Series("C005", "日", "2020-01-01", 10, "2020-01-02", 20, "2020-01-03", 30);
            ExpEntity b = Series("C006", "日", "2020-01-01", 4, "2020-01-03", 0);
            ExpEntity div = a.Copy();
            div.ComputeOption = new ExpComputeOption() { ComputeMode = ExpComputeOption.EnumComputeMode.除, ComputeExp = b };
            // Only 2020-01-01 survives: 10 / 4 = 2.5. b has no 2020-01-02, and its 2020-01-03
            // value is 0, so neither date appears.
            Assert.Equal("2020-01-01=2.5", Text(div));
            ExpEntity times = a.Copy();
            times.ConstantOption = new ExpConstantOption() { ComputeMode = ExpComputeOption.EnumComputeMode.乘, Constant = 2 };
            // A constant applies to every point, with no date matching.
            Assert.Equal("2020-01-01=20 2020-01-02=40 2020-01-03=60", Text(times));
        }

        [Fact]
        public void Failed_command_rolls_back_the_transaction_and_types_follow_the_columns()
        {
            using (ICommandManager command = new CommandManager())
            {
                // Without IsTransaction, the create runs on its own and stays committed.
                command.CreateCommand().CommandText = "create table T_Calc (D DATETIME, V DECIMAL, B BIT, N INT)";
                Execute(command);
            }
            OutDataPackage package;
            using (ICommandManager command = new CommandManager())
            {
                command.IsTransaction = true;
                command.CreateCommand().CommandText = "insert into T_Calc values ('2020-01-31', '1.25', 1, 3)";
                // The table in this statement does not exist, so it fails after the valid insert.
                command.CreateCommand().CommandText = "insert into T_Missing values (1)";
                Assert.False(command.Execute(out package));
                Assert.NotNull(package.Error);
            }
            using (ICommandManager command = new CommandManager())
            {
                command.CreateCommand().CommandText = "insert into T_Calc values ('2020-02-29', '2.50', 0, 4)";
                ICommandItem item = command.CreateCommand();
                item.CommandText = "select * from T_Calc";
                item.ReturnTableName = "ReturnTable";
                Assert.True(command.Execute(out package), package.Error?.ToString());
            }
            // Single() passes only if the 2020-01-31 insert was rolled back, leaving just the row
            // added after it.
            DataRow row = package.FindTable("ReturnTable").Rows.Cast<DataRow>().Single();
            // Each cast throws if the provider maps the column to another CLR type. DATETIME must
            // give DateTime, the string '2.50' in a DECIMAL column must give 2.5m, BIT 0 must give
            // false, and INT must give int.
            Assert.Equal(new DateTime(2020, 2, 29), (DateTime)row["D"]);
            Assert.Equal(2.5m, (decimal)row["V"]);
            Assert.False((bool)row["B"]);
            Assert.Equal(4, (int)row["N"]);
        }
    }
}
