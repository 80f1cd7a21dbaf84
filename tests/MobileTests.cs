/*
 * Tests Mobile's loading of numbers from files, segments and page text, along with its list
 * operations, filtering, export, digit-pattern checks and carrier checks, using throwaway files
 * made by TempFile.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EVVIRIA;
using Xunit;

// Mobile appends to its static listHD3 in every constructor, so tests must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVVIRIA.Tests
{
    public class MobileTests
    {
        /// <summary>
        /// Writes each argument as one line of a new temporary file and returns its path;
        /// HelperTests uses it too, and the files stay on disk.
        /// </summary>
        internal static string TempFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ImportKeepsNumbersInRangeAndDropsTheRest()
        {
            var mobile = new Mobile();
            // Only 13800138000 and 19912345678 survive: the letters, the empty line, 12000000000
            // and 20000000000 are dropped, and msg stays empty.
            mobile.Import(TempFile("13800138000", "abc", "12000000000", "20000000000", "", "19912345678", "1380013800a"));
            Assert.Equal(new ulong[] { 13800138000, 19912345678 }, mobile.mobiles);
            Assert.Equal("", mobile.msg);
        }

        [Fact]
        public void ImportStopsAtTheFreeUserCap()
        {
            var mobile = new Mobile();
            // The file holds 1,000,001 numbers from 13800000000 upward; Import keeps 1,000,000 of
            // them and sets a non-empty msg.
            mobile.Import(TempFile(Enumerable.Range(0, 1000001).Select(i => (13800000000L + i).ToString()).ToArray()));
            Assert.Equal(1000000, mobile.mobiles.Count);
            Assert.NotEqual("", mobile.msg);
        }

        [Fact]
        public void ImportByHdExpandsEachKnownSegment()
        {
            var mobile = new Mobile();
            // Only 1380013 yields numbers, 13800130000 through 13800139999; the other four lines
            // add none.
            mobile.ImportByHd(TempFile("1380013", "1230000", "9999999", "x", "1000000"));
            Assert.Equal(10000, mobile.mobiles.Count);
            Assert.Equal(13800130000UL, mobile.mobiles.First());
            Assert.Equal(13800139999UL, mobile.mobiles.Last());
            // 13800140000 belongs to segment 1380014, so GetMobilesByHd leaves it out and still
            // returns 10000.
            Assert.Equal(10000, mobile.GetMobilesByHd(mobile.mobiles.Concat(new ulong[] { 13800140000 }).ToList(), 1380013).Count);
        }

        [Fact]
        public void GetMobileExtractsNumbersFromAPage()
        {
            var mobile = new Mobile();
            // The eleven-digit runs 13800138000 and 17012345678 are taken from the markup, while
            // 12345678901 and the ten-digit 1991234567 are not.
            mobile.GetMobile(TempFile("<td>13800138000</td><td>电话:17012345678, 12345678901</td>", "1991234567"));
            Assert.Equal(new ulong[] { 13800138000, 17012345678 }, mobile.mobiles);
        }

        [Fact]
        public void ListOperations()
        {
            var mobile = new Mobile();
            mobile.mobiles.AddRange(new ulong[] { 18912345678, 13800138000, 12012345678, 18912345678, 12345678901 });
            // Distinct drops the second 18912345678 but keeps first-seen order; Disorder is
            // checked only for keeping four distinct values.
            mobile.Distinct();
            Assert.Equal(new ulong[] { 18912345678, 13800138000, 12012345678, 12345678901 }, mobile.mobiles);
            mobile.Disorder();
            Assert.Equal(4, mobile.mobiles.Distinct().Count());
            mobile.Sort();
            Assert.Equal(new ulong[] { 12012345678, 12345678901, 13800138000, 18912345678 }, mobile.mobiles);
            // RemoveErrNub then drops 12012345678 and 12345678901 from the sorted list.
            mobile.RemoveErrNub();
            Assert.Equal(new ulong[] { 13800138000, 18912345678 }, mobile.mobiles);
        }

        [Fact]
        public void Filter3RemovesTheNumbersOfEveryFile()
        {
            var mobile = new Mobile();
            mobile.mobiles.AddRange(new ulong[] { 13900000003, 13900000001, 13900000002, 13900000001 });
            mobile.Filter3(new[] { TempFile("13900000001", "13800000000"), "missing.txt", TempFile("13900000003", "x") });
            Assert.Equal(new ulong[] { 13900000001, 13900000002 }, mobile.mobiles);
            // On an empty list, both the single-path and the array overload of Filter3 leave it
            // empty.
            var empty = new Mobile();
            empty.Filter3(TempFile("13900000001"));
            empty.Filter3(new[] { TempFile("13900000001") });
            Assert.Empty(empty.mobiles);
        }

        [Fact]
        public void ExportAllWritesOneNumberALine()
        {
            var mobile = new Mobile();
            mobile.mobiles.AddRange(new ulong[] { 13800138000, 13900139000 });
            // The file starts with three lines, so the assertion shows that ExportAll replaces its
            // content instead of appending.
            string path = TempFile("old", "old", "old");
            mobile.ExportAll(path);
            Assert.Equal(new[] { "13800138000", "13900139000" }, File.ReadAllLines(path));
        }

        [Theory]
        [InlineData("13812340888", "AAA")]
        [InlineData("13812348888", "AAAA")]
        [InlineData("13812388888", "AAAAA")]
        [InlineData("13812888888", "AAAAAA")]
        [InlineData("13812341212", "ABAB")]
        [InlineData("13812341122", "AABB")]
        [InlineData("13812306789", "ABCD")]
        [InlineData("13812345678", "ABCD ABCDE ABCDEF ABCDEFG")]
        [InlineData("13812347890", "")]
        [InlineData("13812341111", "AAAA")]
        public void PrettyPatterns(string number, string expected)
        {
            // Each row lists, in this fixed order, every check that returns true; 13812345678
            // passes all four ascending checks through its tail 2345678, 8888 passes AAAA but not
            // AAA, and 7890 passes none.
            var mobile = new Mobile();
            char[] a = number.ToCharArray();
            var found = new List<string>();
            if (mobile.CompriseAAA(a)) found.Add("AAA");
            if (mobile.CompriseAAAA(a)) found.Add("AAAA");
            if (mobile.CompriseAAAAA(a)) found.Add("AAAAA");
            if (mobile.CompriseAAAAAA(a)) found.Add("AAAAAA");
            if (mobile.CompriseABAB(a)) found.Add("ABAB");
            if (mobile.CompriseAABB(a)) found.Add("AABB");
            if (mobile.CompriseABCD(a)) found.Add("ABCD");
            if (mobile.CompriseABCDE(a)) found.Add("ABCDE");
            if (mobile.CompriseABCDEF(a)) found.Add("ABCDEF");
            if (mobile.CompriseABCDEFG(a)) found.Add("ABCDEFG");
            Assert.Equal(expected, string.Join(" ", found));
        }

        [Fact]
        public void CarriersAndRange()
        {
            var mobile = new Mobile();
            // Prefixes 138, 186 and 199 match IsYd, IsLt and IsDx, while IsYd rejects 133, IsLt
            // rejects 138 and IsDx rejects 186.
            Assert.True(mobile.IsYd(13800138000) && mobile.IsLt(18612345678) && mobile.IsDx(19912345678));
            Assert.False(mobile.IsYd(13312345678) || mobile.IsLt(13812345678) || mobile.IsDx(18612345678));
            // IsFw counts both bounds as in range: 13800000000 and 13900000000 pass, and
            // 13900000001 fails.
            Assert.True(mobile.IsFw(13800000000, 13800000000, 13900000000) && mobile.IsFw(13900000000, 13800000000, 13900000000));
            Assert.False(mobile.IsFw(13900000001, 13800000000, 13900000000));
            Assert.True(mobile.Comprise(13812345678UL, "2345") && !mobile.Comprise(13812345678UL, "99"));
            // Comprise looks for the given digits inside the number, and Util.IsMobile rejects the
            // ten-digit 1380013800.
            Assert.True(Util.IsNum("520") && !Util.IsNum("5a") && Util.IsMobile("13800138000") && !Util.IsMobile("1380013800"));
        }
    }
}
