/*
 * Each test starts a TDS server and points a SQL Server connection string at it. It then calls
 * U8BaseDao.GetYYU8List with a list of invoice numbers and start and end date strings, and checks
 * the invoices and lines that come back. The cases cover a date range, numbers to leave out, and
 * what happens when a date is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoBex.U8.DAO;
using U8SqlServer;
using Xunit;

namespace LanvoBex.U8.Tests
{
    // GetYYU8List against the SQL Server stand-in, loaded from stubs/U8SqlServer/u8.sql
    public class U8BaseDaoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test and calls Dispose after it. Each
        /// test therefore gets its own server, started here and stopped in Dispose.
        /// </summary>
        readonly TdsServer server = TdsServer.Start(0);

        /// <summary>
        /// Start is given 0, so the port is read back from the running server rather than fixed.
        /// </summary>
        string ConnString => "Server=127.0.0.1," + server.Port + ";User ID=u8;Password=u8;Encrypt=False";

        public void Dispose() => server.Dispose();

        [Fact]
        public void DateRangeReturnsSaleInvoicesWithTheirLines()
        {
            var invoices = U8BaseDao.GetYYU8List(ConnString, new List<string>(), "2025-03-01", "2025-03-31");

            // Result order is not assumed, so the invoice numbers are sorted before comparing.
            Assert.Equal(new[] { "0000000101", "0000000102" }, invoices.Select(i => i.fphm).OrderBy(f => f));
            var first = invoices.Single(i => i.fphm == "0000000101");
            Assert.Equal(1001, first.id);
            Assert.Equal("26", first.fplxdm);
            Assert.Equal(new DateTime(2025, 3, 3), first.create_time);
            Assert.Equal("北京华联商贸有限公司", first.xhdwmc);
            Assert.Equal(13m, first.zhsl);
            Assert.Equal("张三", first.kpr);
            Assert.Equal(new[] { "A001", "A002" }, first.mxs.Select(m => m.spbm).OrderBy(s => s));
            var line = first.mxs.Single(m => m.spbm == "A001");
            Assert.Equal(5001, line.id);
            Assert.Equal("打印纸", line.spmc);
            Assert.Equal(10m, line.spsl);
            Assert.Equal(25m, line.dj);
            Assert.Equal(250m, line.je);
            Assert.Equal(32.5m, line.se);
            Assert.Equal(13m, line.sl);
            // Each line links back to its invoice: fp_zzs_id equals the invoice id 1001.
            Assert.Equal(1001, line.fp_zzs_id);
            Assert.Equal("B001", invoices.Single(i => i.fphm == "0000000102").mxs.Single().spbm);
        }

        [Fact]
        public void InvoiceNumbersInFphmsAreLeftOut()
        {
            // 0000000101 is left out of the wider March–April range, leaving 102 and 104.
            // 0000000999 matches nothing and changes nothing.
            var invoices = U8BaseDao.GetYYU8List(ConnString, new List<string> { "0000000101", "0000000999" }, "2025-03-01", "2025-04-30");

            Assert.Equal(new[] { "0000000102", "0000000104" }, invoices.Select(i => i.fphm).OrderBy(f => f));
        }

        [Theory]
        [InlineData(null, null)]
        [InlineData("2025-03-01", "")]
        public void WithoutBothDatesTodaysInvoicesComeBack(string sDate, string eDate)
        {
            // Both dates null, or a start with an empty end, must each fall back to today's
            // invoices; a start date alone does not select a range.
            var invoices = U8BaseDao.GetYYU8List(ConnString, new List<string>(), sDate, eDate);

            var today = Assert.Single(invoices);
            Assert.Equal(DateTime.Today, today.create_time);
            Assert.Equal(new[] { "C001", "C002" }, today.mxs.Select(m => m.spbm).OrderBy(s => s));
        }
    }
}
