/*
 * Checks that SqlHelper loads segment rows that Mobile.ExportArea groups into sheng-and-shi
 * counts, and that ExcelHelper turns workbooks into one line per cell.
 */
using System.IO;
using EVVIRIA;
using Xunit;

namespace EVVIRIA.Tests
{
    public class HelperTests
    {
        // Needs the PostgreSQL stand-in of stubs/db.sh, with ODBCSYSINI and PGHOST set.
        [Fact]
        public void AreaCountsFromTheSegmentTable()
        {
            var sqlHelper = new SqlHelper();
            sqlHelper.FillListArea();
            Assert.Null(sqlHelper.Err);
            // Row 1380013 is the seven-digit prefix of the numbers 13800130001 and 13800139999
            // below.
            Assert.Contains(sqlHelper.ListArea, a => a.hd == 1380013 && a.sheng == "广东" && a.shi == "广州");

            var mobile = new Mobile();
            mobile.mobiles.AddRange(new ulong[] { 13800130001, 13800139999, 13305710000, 18905710000, 13800150000 });
            var counts = mobile.ExportArea(sqlHelper.ListArea);
            // The fifth number, 13800150000, adds no key, so counts holds two entries, each keyed
            // by sheng and shi joined with a space.
            Assert.Equal(2, counts.Count);
            Assert.Equal(2, counts["广东 广州"]);
            Assert.Equal(2, counts["浙江 杭州"]);

            sqlHelper = new SqlHelper();
            // An unknown driver makes the connection fail, and FillListArea reports this through
            // Success.
            sqlHelper.Conn.ConnectionString = "Driver={No Such Driver}";
            sqlHelper.FillListArea();
            Assert.False(sqlHelper.Success);
        }

        [Fact]
        public void ExcelWorkbooksGiveOneCellALine()
        {
            // The text ends with a line break after an empty fourth line, and Environment.NewLine
            // keeps the comparison valid on any platform.
            string expected = "13800138000\r\na\r\n13900139000\r\n\r\n".Replace("\r\n", System.Environment.NewLine);
            Assert.Equal(expected, ExcelHelper.QueryExcelToText(Path.GetFullPath("data/numbers.xlsx")));
            Assert.Equal(expected, ExcelHelper.QueryExcelToText(Path.GetFullPath("data/numbers.xls")));
            string upper = Path.ChangeExtension(MobileTests.TempFile(), ".XLSX");
            File.Copy(Path.GetFullPath("data/numbers.xlsx"), upper);
            Assert.Equal(expected, ExcelHelper.QueryExcelToText(upper));
        }

        [Fact]
        public void ExcelHelperGivesItsNoticeForAFileThatIsNoWorkbook()
        {
            Assert.Equal("本电脑未安装excel数据连接组件", ExcelHelper.QueryExcelToText(MobileTests.TempFile("13800138000")));
        }
    }
}
