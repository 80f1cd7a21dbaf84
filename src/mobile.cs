/*
 * Keeps a working list of numbers as ulong values and provides the operations run on it: loading
 * from text files or the clipboard, expanding 7-digit segments into 10000 numbers each, sorting,
 * shuffling, removing repeats, subtracting filter files and writing the list back out. The static
 * prefix arrays arrYD, arrLT and arrDX are merged into listHD3, which IsMobile and CreaListByHd
 * use to accept a number by its first three digits. Most methods change mobiles in place or
 * replace it with a new list, so callers read the result from that property. The Comprise* and Is*
 * helpers test a single number, given as a char array or a ulong, for digit patterns and prefix
 * ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EVVIRIA
{
    public class Mobile
    {
        #region mobiles
        /// <summary>
        /// The working set that every load, sort, filter and export method acts on; it may hold
        /// repeats in any order until Distinct or a sort runs.
        /// </summary>
        public List<ulong> mobiles { get; set; }
        #endregion

        #region 移动号码
        /// <summary>
        /// Three-digit prefixes read by IsYd and merged into listHD3; IsYd2 checks its own
        /// hard-coded ranges and does not read this array.
        /// </summary>
        public static ulong[] arrYD = new ulong[] {134,135,136,137, 138 ,139,144,147,
                                    148,150,151,152,157,158,159,178,182,183,184,187,188,198
                };
        #endregion

        #region 联通号码
        /// <summary>
        /// Prefixes read by IsLt and merged into listHD3; IsLt2 uses separate range checks.
        /// </summary>
        public static ulong[] arrLT = new ulong[] { 130, 131, 132, 145, 146, 155, 156, 166, 171, 175, 176, 185, 186 };
        #endregion

        #region 电信号码

        /// <summary>
        /// Prefixes read by IsDx and merged into listHD3; IsDx2 uses separate range checks.
        /// </summary>
        public static ulong[] arrDX = new ulong[] { 133, 141, 153, 180, 181, 170, 173, 174, 177, 179, 189, 199 }; 

        #endregion

        /// <summary>
        /// Cleared at the start of Import and filled only when the row limit stops the read;
        /// ImportByHd declares its own local msg and does not touch this field.
        /// </summary>
        public string msg = "";

        /// <summary>
        /// When false, Import stops after 1000000 lines have been read.
        /// </summary>
        public bool isVIP = false;

        /// <summary>
        /// Static and filled by the constructor, so it stays empty until the first Mobile is
        /// created; IsMobile and CreaListByHd test membership in it.
        /// </summary>
        public static List<ulong> listHD3 = new List<ulong>();
        public Mobile()
        {
            mobiles = new List<ulong>();
            // Appended in DX, LT, YD order; later code only tests membership, so the order does
            // not matter.
            Mobile.listHD3.AddRange(Mobile.arrDX);
            Mobile.listHD3.AddRange(Mobile.arrLT);
            Mobile.listHD3.AddRange(Mobile.arrYD);
        }

        /// <summary>
        /// Appends numbers from a text file with one number per line to mobiles without clearing
        /// it. Lines that do not parse as ulong, or that fall outside the open range 12000000000 to
        /// 20000000000, are skipped but still counted toward the row limit. Returns false for an
        /// empty name, a missing file or one that cannot be opened, and true after a full or
        /// limited read.
        /// </summary>
        public bool Import(string filename)
        {
            //判断是否导入成功的标记 
            bool blnExecute = false;

            ulong m = 0;

            msg = "";

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (file.Exists)
                {
                    StreamReader objReader = null;
                    try
                    {
                        objReader = file.OpenText();
                    }
                    catch
                    {
                        // A file that exists but cannot be opened returns false and leaves mobiles
                        // unchanged.
                        return blnExecute;
                    }

                    int i = 0;
                    // Peek returns -1 at end of stream, which ends the loop; a next character with
                    // code 0 ends it too.
                    while (objReader.Peek() > 0)
                    {
                        if (ulong.TryParse(objReader.ReadLine(), out m))
                        {
                            // Example: 13812345678 is kept; 1381234567 (ten digits) and
                            // 20000000000 are not.
                            if (m > 12000000000 && m < 20000000000)
                            {
                                mobiles.Add(m);
                            }
                        }
                        i++;
                        // i counts every line read, valid or not, so a file with blank or bad
                        // lines reaches the 1000000 limit while fewer numbers have been kept.
                        if (!isVIP && i >= 1000000)
                        {
                            msg = "亲、免费用户仅限导入100万条数据。请联系客服400-000-0000 升级高级版魔方，最高支持导入数亿号码，处理速度更快更流畅等众多亮点功能。";
                            break;
                        }
                    }

                    objReader.Close();
                    blnExecute = true;
                }
            }
            return blnExecute;
        }

        /// <summary>
        /// Reads 7-digit segments, one per line, keeping values strictly between 1000000 and
        /// 9999999, and expands each through CreaListByHd. The returned local msg stays empty.
        /// </summary>
        public string ImportByHd(string filename)
        {
            string msg = "";

            List<ulong> listhd = new List<ulong>();

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                ulong hd = 0;

                if (file.Exists)
                {
                    //获取号段出
                    using (StreamReader objReader = file.OpenText())
                    {
                        while (objReader.Peek() > 0)
                        {
                            if (ulong.TryParse(objReader.ReadLine(), out hd))
                            {
                                if (hd > 1000000 && hd < 9999999)
                                {
                                    listhd.Add(hd);
                                }
                            }
                        }
                        objReader.Close();
                    }

                    // With 10000 or more segments nothing is expanded; below that each segment
                    // adds up to 10000 numbers, so 9999 segments can add 99990000 entries.
                    if (listhd.Count < 10000)
                    {
                        foreach (var item in listhd)
                        {
                            CreaListByHd(item);
                        }
                    }
                }
            }

            return msg;
        }

        /// <summary>
        /// Multiplies the segment by 10000 and appends, in order, all 10000 numbers it covers, but
        /// only if its first three digits are in listHD3. Example: 1381234 gives 13812340000
        /// through 13812349999. A value with fewer than three digits makes Substring throw.
        /// </summary>
        public void CreaListByHd(ulong hd)
        {
            ulong startMobile = 0;

            if (Mobile.listHD3.Contains(ulong.Parse(hd.ToString().Substring(0, 3))))
            {
                hd = hd * 10000;

                for (int i = 0; i < 10000; i++)
                {
                    startMobile = hd + (ulong)i;
                    this.mobiles.Add(startMobile);
                }
            }
        }

        public void Sort()
        {
            try
            {
                // OrderBy builds a new ascending list and the assignment runs only after it
                // succeeds, so if an exception is caught and shown, the old list stays as it was.
                this.mobiles = this.mobiles.OrderBy(a => a).ToList();
            }
            catch (Exception)
            {
                MessageBox.Show("排序时出现错误，请先清除非手机号码再进行排序");
            }

        }

        public void Sort2()
        {
            // Sorts the existing list in place without allocating a new one; exceptions are not
            // caught here.
            this.mobiles.Sort();
        }

        //乱序
        public void Disorder()
        {
            // Shuffles by giving each element a random key from 0 to Count and sorting by that
            // key; equal keys keep their previous relative order because OrderBy is stable.
            Random r = new Random();

            int iCount = mobiles.Count;

            mobiles = mobiles.OrderBy(a => r.Next(iCount + 1)).ToList();
        }

        /// <summary>
        /// Walks the list once and swaps each position with one chosen by rd.Next, in place;
        /// skipping n == i avoids a self-swap, and an empty list never calls Next.
        /// </summary>
        public void Disorder2()
        {
            Random rd = new Random();

            int n = 0;

            //方法2：费时间
            ulong m = 0;
            for (int i = 0; i < this.mobiles.Count; i++)
            {
                n = rd.Next(0, this.mobiles.Count - 1);
                if (n != i)
                {
                    m = this.mobiles[i];
                    this.mobiles[i] = this.mobiles[n];
                    this.mobiles[n] = m;
                }
            }
        }

        //去重
        public void Distinct()
        {
            // Replaces mobiles with a new list in which each number appears once.
            this.mobiles = this.mobiles.Distinct().ToList();
        }

        //去除重复,结果集去除过滤集
        public bool Filter(string filename)
        {
            // Reads a filter file of one number per line, with no range check, and removes from
            // mobiles every number it contains. Except also collapses repeats, so the numbers that
            // remain are distinct.
            bool blnExecute = false;

            List<ulong> listFilter = new List<ulong>();

            ulong m = 0;

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (file.Exists)
                {
                    //获取过滤出
                    using (StreamReader objReader = file.OpenText())
                    {
                        while (objReader.Peek() > 0)
                        {
                            if (ulong.TryParse(objReader.ReadLine(), out m))
                            {
                                listFilter.Add(m);
                            }
                        }
                        objReader.Close();
                    }

                    // An empty or entirely unparseable filter file leaves mobiles untouched and
                    // returns false; any non-empty filter returns true.
                    if (listFilter.Count > 0)
                    {
                        //用过滤集过滤
                        this.mobiles = this.mobiles.Except(listFilter).ToList();
                        return true;
                            
                    }
                }
            }
            return blnExecute;
        }

        //去除重复,结果集去除过滤集
        public bool Filter2(string filename)
        {
            // Subtracts one occurrence per filter value: each value marks the first matching entry
            // with 10000000000, and marked entries are removed. Example: mobiles [A, A, B] with
            // filter [A] leaves [A, B], while Filter would leave [B].
            bool blnExecute = false;

            List<ulong> listFilter = new List<ulong>();
            List<ulong> listRepeat = new List<ulong>();

            ulong m = 0;

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (file.Exists)
                {
                    //获取过滤出
                    using (StreamReader objReader = file.OpenText())
                    {
                        while (objReader.Peek() > 0)
                        {
                            if (ulong.TryParse(objReader.ReadLine(), out m))
                            {
                                listFilter.Add(m);
                            }
                        }
                        objReader.Close();
                    }

                    //为防止GC损耗，新开一个内存
                    ulong[] arrFilter = listFilter.ToArray();
                    ulong[] arrMobiles = this.mobiles.ToArray();
                    //用过滤集过滤

                    if (arrFilter.Length > 0)
                    {
                        for (int i = 0; i < arrFilter.Length; i++)
                        {
                            //去除重复，获取原初结果集
                            for (int j = 0; j < arrMobiles.Length; j++)
                            {
                                if (arrFilter[i] == arrMobiles[j])
                                {
                                    arrMobiles[j] = 10000000000;
                                    break;
                                }
                            }

                            // Floor equals Ceiling only when i is a multiple of 5000, including i
                            // = 0, so every 5000 filter values the marks are removed and the array
                            // is rebuilt shorter, which shortens later inner scans.
                            if (Math.Floor((decimal)i / 5000) == Math.Ceiling((decimal)i / 5000))
                            {
                                this.mobiles = arrMobiles.ToList();
                                this.mobiles.RemoveAll(a => a.Equals(10000000000));
                                arrMobiles = this.mobiles.ToArray();
                            }
                        }

                        // A final pass removes marks left since the last multiple of 5000.
                        this.mobiles = arrMobiles.ToList();
                        this.mobiles.RemoveAll(a => a.Equals(10000000000));
                        

                    }
                }
            }
            return blnExecute;
        }

        //去除重复,结果集 - 过滤集
        public bool Filter3(string filename)
        {
            // Merge-style subtraction: both lists are sorted, then each filter value is searched
            // in mobiles from cursor t, which only moves forward because both sides ascend. A
            // match is overwritten with 0 and the cursor moves past it, so each filter value
            // removes one occurrence; zeros are deleted at the end.
            bool blnExecute = false;

            List<ulong> listFilter = new List<ulong>();

            ulong k, j = 0, n = 0;

            int t = 0;

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (file.Exists)
                {
                    //获取过滤出
                    using (StreamReader objReader = file.OpenText())
                    {
                        while (objReader.Peek() > 0)
                        {
                            if (ulong.TryParse(objReader.ReadLine(), out n))
                            {
                                listFilter.Add(n);
                            }
                        }
                    }

                    // Nothing changes when either list is empty; otherwise mobiles is left sorted
                    // even if no value matches.
                    if (listFilter.Count > 0 && this.mobiles.Count > 0)
                    {
                        //用过滤集过滤
                        //排序
                        this.mobiles.Sort();
                        listFilter.Sort();

                        // j and k are the smallest and largest numbers after sorting; filter
                        // values outside that span skip the scan.
                        j = this.mobiles[0];
                        k = this.mobiles[this.mobiles.Count - 1];

                        // Example: mobiles [5, 7, 7, 9] and filter [7, 7, 8]. The first 7 moves t
                        // past 5 and zeroes index 1 (t = 2), the second 7 zeroes index 2 (t = 3),
                        // and 8 stops at 9; the result is [5, 9].
                        for (int i = 0; i < listFilter.Count; i++)
                        {
                            n = listFilter[i];
                            if ((listFilter[i] >= j) && (listFilter[i] <= k))
                            {
                                //替换 t，从0开始，过滤集和结果集都是排序过的，上次的比较作用参照 +++++。
                                for (int m = t; m < this.mobiles.Count; m++)
                                {
                                    //过滤集已经排序，结果集已经排序  优化算法
                                    if (this.mobiles[m] > n)
                                    {
                                        break;
                                    }

                                    if (this.mobiles[m] < n)
                                    {
                                        //++++
                                        t = m + 1;
                                        continue;
                                    }
                                    else if (n == this.mobiles[m])
                                    {
                                        this.mobiles[m] = 0;
                                        //++++  从下一个开始
                                        t = m+1;
                                        break;
                                    }
                                }
                            }
                        }

                        //删除置0元素
                        this.mobiles.RemoveAll(a => a.Equals(0));
                    }
                }
            }
            return blnExecute;
        }

        //去除重复,结果集 - 过滤集
        public bool Filter3(string[] filenames)
        {
            // Same merge subtraction as the single-file Filter3, but filter values are gathered
            // from every listed file; missing files are skipped, and a null or empty array changes
            // nothing.
            bool blnExecute = false;

            List<ulong> listFilter = new List<ulong>();

            ulong k, j = 0, n = 0;

            int t = 0;

            if (filenames != null && filenames.Length > 0)
            {
                FileInfo file;

                foreach (string filename in filenames)
                {
                    file = new FileInfo(filename);
                    if (file.Exists)
                    {
                        //获取过滤出
                        using (StreamReader objReader = file.OpenText())
                        {
                            while (objReader.Peek() > 0)
                            {
                                if (ulong.TryParse(objReader.ReadLine(), out n))
                                {
                                    listFilter.Add(n);
                                }
                            }
                        }
                    }
                }

                if (listFilter.Count > 0 && this.mobiles.Count > 0)
                {
                    //用过滤集过滤
                    //排序
                    this.mobiles.Sort();
                    listFilter.Sort();

                    j = this.mobiles[0];
                    k = this.mobiles[this.mobiles.Count - 1];

                    for (int i = 0; i < listFilter.Count; i++)
                    {
                        n = listFilter[i];
                        if ((listFilter[i] >= j) && (listFilter[i] <= k))
                        {
                            //替换 t，从0开始，过滤集和结果集都是排序过的，上次的比较作用参照 +++++。
                            for (int m = t; m < this.mobiles.Count; m++)
                            {
                                //过滤集已经排序，结果集已经排序  优化算法
                                if (this.mobiles[m] > n)
                                {
                                    break;
                                }

                                if (this.mobiles[m] < n)
                                {
                                    //++++
                                    t = m + 1;
                                    continue;
                                }
                                else if (n == this.mobiles[m])
                                {
                                    this.mobiles[m] = 0;
                                    //++++  从下一个开始
                                    t = m + 1;
                                    break;
                                }
                            }
                        }
                    }

                    //删除置0元素
                    this.mobiles.RemoveAll(a => a.Equals(0));
                }
            }
            return blnExecute;
        }

        //移除非手机号码
        public void RemoveErrNub()
        {
            // Removes every entry for which IsMobile is false, which uses the listHD3 prefixes and
            // its exclusive bounds.
            this.mobiles.RemoveAll(IsNotMobile);
        }

        //判断是指定的数是不是手机号码
        public bool IsMobile(ulong number)
        {
            bool blnExecute = false;

            ulong hd3 = 0;

            // Both bounds are exclusive, so a value passing here has 11 digits and starts with 1;
            // its first three digits must then be in listHD3. Example: 13812345678 gives prefix
            // 138.
            if ((number > 12345678901) && (number < 20000000000))
            {
                hd3 = ulong.Parse(number.ToString().Substring(0, 3));

                if (Mobile.listHD3.Exists(a => a == hd3))
                {
                    blnExecute = true;
                }
            }

            return blnExecute;
        }

        public bool IsMobile(string s)
        {
            bool blnExecute = false;
            ulong m = 0;

            // Null or non-numeric text fails TryParse and returns false.
            if (ulong.TryParse(s, out m))
            {
                blnExecute = IsMobile(m);
            }

            return blnExecute;
        }

        public bool IsNotMobile(ulong number)
        {
            // Negation of IsMobile, shaped as the Predicate<ulong> that RemoveAll takes.
            return !IsMobile(number);
        }

        //获取网页和文件中的手机号码
        public void GetMobile(string filename)
        {
            // Collects numbers from the whole text of a file or, when filename is null or empty,
            // from the clipboard, and appends every regex match to mobiles. A non-empty name of a
            // missing file adds nothing. Clipboard.GetText needs an STA thread such as the one
            // Main marks.
            string notMobile = "";

            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (file.Exists)
                {
                    using (StreamReader objReader = file.OpenText())
                    {
                        notMobile = objReader.ReadToEnd();
                    }
                }
            }
            else
            {
                notMobile = Clipboard.GetText();
            }

            if (!string.IsNullOrEmpty(notMobile))
            {
                //获取全部手机号码
                string pattern = @"(1[34569]\d{9}|17[013456789]\d{8}|18\d{9})";

                // Each alternative matches exactly 11 digits starting with 1, so ulong.Parse
                // cannot overflow. The pattern is not anchored: a longer digit run yields its
                // first 11 digits, and matching resumes after them. Repeats are all added.
                MatchCollection matches = Regex.Matches(notMobile, pattern);
                foreach (Match item in matches)
                {
                    mobiles.Add(ulong.Parse(item.Value));
                }
            }
        }

        //获取指定号段下的号码
        public List<ulong> GetMobilesByHd(List<ulong> list, ulong hd)
        {
            string sHd = "";

            // Compares the first seven decimal digits as text and leaves mobiles unchanged; hd, or
            // any entry in list, with fewer than seven digits makes Substring throw. Example: hd
            // 13812345678 gives "1381234".
            sHd = hd.ToString().Substring(0, 7);

            return list.FindAll(a => a.ToString().Substring(0, 7) == sHd);
        }


        //号码统计
        public void ExportRepeat()
        {

        }

        //按归属地统计
        public Dictionary<string, int> ExportArea(List<SqlHelper.Area> listArea)
        {
            // Counts the numbers per "province city" of their 7-digit segment; a number whose
            // segment is not in listArea is not counted.
            Dictionary<ulong, string> areas = new Dictionary<ulong, string>();
            foreach (var area in listArea)
            {
                // A later area with the same hd overwrites an earlier one, so the last name wins.
                areas[area.hd] = area.sheng + " " + area.shi;
            }

            Dictionary<string, int> counts = new Dictionary<string, int>();
            string name;
            int n;
            foreach (var item in this.mobiles)
            {
                // item / 10000 drops the last four digits, turning 13812345678 into segment
                // 1381234 for the lookup.
                if (areas.TryGetValue(item / 10000, out name))
                {
                    // TryGetValue sets n to 0 for a name not yet counted, so the first match
                    // stores 1.
                    counts.TryGetValue(name, out n);
                    counts[name] = n + 1;
                }
            }
            return counts;
        }

        //按运营级统计
        public void ExportOperators()
        {

        }

        //分批统计
        public void ExportBatch()
        {

        }

        //全部保存
        public void ExportAll(string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (!file.Exists)
                {
                    file.Delete();
                }

                // CreateText truncates an existing file or creates a new one; with an empty list
                // the result is an empty file.
                using (StreamWriter objWriter = file.CreateText())
                {
                    if (this.mobiles.Count > 0)
                    {
                        foreach (var item in this.mobiles)
                        {
                            objWriter.WriteLine(item);
                        }
                    }
                }
            }
        }

        //指定区域保存
        public void Save(List<ulong> list, string filename, string hd)
        {
            // Writes the given list, not mobiles, one number per line, replacing any earlier
            // content of the file.
            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (!file.Exists)
                {
                    file.Delete();
                }

                using (StreamWriter objWriter = file.CreateText())
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        objWriter.WriteLine(list[i]);
                    }
                }
            }
        }

        //指定区域保存2
        public int Save(List<ulong> list, string filename)
        {
            // Produces the same file as the three-argument Save; the return value is always 0.
            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo file = new FileInfo(filename);
                if (!file.Exists)
                {
                    file.Delete();
                }

                using (StreamWriter objWriter = file.CreateText())
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        objWriter.WriteLine(list[i]);
                    }
                }
            }

            return 0;
        }

        //字符串包含
        public bool Comprise(string mobile, string sub)
        {
            bool blnExecute = false;
            // An empty sub gives IndexOf 0, so it always matches; this string overload of IndexOf
            // compares using the current culture.
            if (mobile.IndexOf(sub) >= 0)
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool Comprise(ulong mobile, string sub)
        {
            bool blnExecute = false;

            // Same test on the number's decimal text: 13812345678 contains "1234".
            if (mobile.ToString().IndexOf(sub) >= 0)
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        //数组中的数组
        public bool Comprise(char[] arrMobile, char[] arrSub)
        {
            bool blnExecute = false;

            int k = 0;

            // Plain substring search: each start where arrSub still fits is checked character by
            // character, and k reaching arrSub.Length means a full match. Example: "13812345678"
            // contains "234" starting at index 4.
            for (int i = 0; i < (arrMobile.Length - arrSub.Length + 1); i++)
            {
                if (arrMobile[i] == arrSub[0])
                {
                    //验证接下来的数字
                    k = 0;
                    for (; k < arrSub.Length; k++)
                    {
                        if (arrMobile[i + k] != arrSub[k])
                        {
                            break;
                        }
                    }

                    if (k == arrSub.Length)
                    {
                        blnExecute = true;
                        break;
                    }
                }
            }
            return blnExecute;
        }

        //数组是否包含某一个十进制数
        public bool Comprise(char[] arr, int n)
        {
            bool blnExecute = false;

            //位数小于2，大于 10
            if (n > 1 && n < 11)
            {
                // Tries starts from index 1 upward and asks CompriseSub1 whether the n characters
                // from there are all equal; n outside 2 to 10 returns false. Example: n = 4 on
                // "13800008888" tests "3800", "8000", then "0000" at i = 3 and returns true.
                for (int i = 1; i < 11; i++)
                {
                    if (n > 11 - i + 1)
                    {
                        break;
                    }

                    if (CompriseSub1(arr, i, n))
                    {
                        blnExecute = true;
                        break;
                    }
                }
            }
            return blnExecute;
        }

        /// <summary>
        /// Copies iLong characters from begin and returns true only when every one equals the
        /// first; a start with fewer than iLong positions left in an 11-position array returns
        /// false without reading arr.
        /// </summary>
        private bool CompriseSub1(char[] arr, int begin, int iLong)
        {
            bool blnExecute = false;

            char[] arrSub = new char[iLong];

            //派生函数保证每次获取的子串长度小于小于 （11-i+1）,（大于返回false < iLong > 11-i+1）

            //所以这里只用判断填充，这个是要求最多位数的时候      本判断可以去掉
            if (iLong <= 11 - begin)
            {
                for (int i = 0; i < iLong; i++)
                {
                    arrSub[i] = arr[begin + i];
                }

                char chrTmp = arrSub[0];

                //比较   10取1的方法
                for (int i = 1; i < arrSub.Length; i++)
                {
                    if (chrTmp != arrSub[i])
                    {
                        return false;
                    }
                }

                blnExecute = true;
            }

            return blnExecute;
        }

        //数组是否包含count 个  n
        public bool Comprise(char[] arr, int count, int n)
        {
            bool blnExecute = false;
            // char.Parse needs exactly one character, so n must be 0 to 9 or this throws. Returns
            // true when that digit appears at least count times anywhere: count 3 and n 8 on
            // "13888812345" finds four eights.
            char chrTmp = char.Parse(n.ToString());
            if (count <= arr.Count(a => a == chrTmp))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        #region AAA AAAA AAAAA AAAAAA   

        //AAA
        public bool CompriseAAA(char[] arr)
        {
            bool blnExecute = false;
            // Reads fixed positions, so arr needs at least 11 characters. True for a trailing run
            // of exactly three: "13812345888" passes, while "13812348888" fails because arr[7]
            // also matches.
            if ((arr[7] != arr[8]) && (arr[8] == arr[9]) && (arr[9] == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //AAAA
        public bool CompriseAAAA(char[] arr)
        {
            bool blnExecute = false;
            // Same rule over arr[7..10], with arr[6] required to differ, so a trailing run of
            // exactly four.
            if ((arr[6] != arr[7]) && (arr[7] == arr[8]) && (arr[8] == arr[9]) && (arr[9] == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //AAAAA
        public bool CompriseAAAAA(char[] arr)
        {
            bool blnExecute = false;
            if ((arr[5] != arr[6]) && (arr[6] == arr[7]) && (arr[7] == arr[8]) && (arr[8] == arr[9]) && (arr[9] == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //AAAAAA
        public bool CompriseAAAAAA(char[] arr)
        {
            bool blnExecute = false;
            // The five and six versions extend the run to arr[6..10] and arr[5..10], each
            // requiring the digit before the run to differ.
            if ((arr[4] != arr[5]) && (arr[5] == arr[6]) && (arr[6] == arr[7]) && (arr[7] == arr[8]) && (arr[8] == arr[9]) && (arr[9] == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        } 
        #endregion

        #region ABAB AABB
        //ABAB
        public bool CompriseABAB(char[] arr)
        {
            bool blnExecute = false;

            // Last four digits form two alternating pairs: "...1212" passes, and "...1111" fails
            // on arr[7] != arr[8].
            if ((arr[7] == arr[9]) && (arr[8] == arr[10]) && (arr[7] != arr[8]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //AABB
        public bool CompriseAABB(char[] arr)
        {
            bool blnExecute = false;
            // "...1122" passes; "...1111" fails because arr[7] must differ from arr[9].
            if ((arr[7] == arr[8]) && (arr[9] == arr[10]) && (arr[7] != arr[9]))
            {
                blnExecute = true;
            }
            return blnExecute;
        } 
        #endregion

        #region  ABCD ABCDE ABCDEF ABCDEFG

        //ABCD
        public bool CompriseABCD(char[] arr)
        {
            bool blnExecute = false;
            // char + int yields an int code, so each digit must be one higher than the previous:
            // "...3456" passes, "...8901" fails because '8' + 2 is not '0'.
            if ((arr[7] + 1 == arr[8]) && (arr[7] + 2 == arr[9]) && (arr[7] + 3 == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //ABCDE
        public bool CompriseABCDE(char[] arr)
        {
            bool blnExecute = false;
            if ((arr[6] + 1 == arr[7]) && (arr[6] + 2 == arr[8]) && (arr[6] + 3 == arr[9]) && (arr[6] + 4 == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //ABCDEF
        public bool CompriseABCDEF(char[] arr)
        {
            bool blnExecute = false;
            if ((arr[5] + 1 == arr[6]) && (arr[5] + 2 == arr[7]) && (arr[5] + 3 == arr[8]) && (arr[5] + 4 == arr[9]) && (arr[5] + 5 == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        }

        //ABCDEFG
        public bool CompriseABCDEFG(char[] arr)
        {
            bool blnExecute = false;
            // The five, six and seven versions apply the same rising check, starting at arr[6],
            // arr[5] and arr[4] respectively.
            if ((arr[4] + 1 == arr[5]) && (arr[4] + 2 == arr[6]) && (arr[4] + 3 == arr[7]) && (arr[4] + 4 == arr[8]) && (arr[4] + 5 == arr[9]) && (arr[4] + 6 == arr[10]))
            {
                blnExecute = true;
            }
            return blnExecute;
        } 
        #endregion

        #region  ISYD IsLt IsDx IsFw
        //isYd
        public bool IsYd(ulong mobile)
        {
            bool blnExecute = false;

            // Reads the first three decimal digits, so a value below 100 makes Substring throw;
            // 13812345678 gives 138.
            ulong hd3 = ulong.Parse(mobile.ToString().Substring(0, 3));

            if (Mobile.arrYD.Contains(hd3))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsYd2(ulong mobile)
        {
            bool blnExecute = false;

            // Tests hard-coded 11-digit ranges without converting to text; one range such as
            // 15000000000 to 15299999999 covers prefixes 150, 151 and 152 together.
            if ((mobile >= 13400000000) && (mobile <= 13999999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14400000000) && (mobile <= 14499999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14700000000) && (mobile <= 14799999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14800000000) && (mobile <= 14899999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 15000000000) && (mobile <= 15299999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 15400000000) && (mobile <= 15499999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 15700000000) && (mobile <= 15999999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17800000000) && (mobile <= 17899999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 18200000000) && (mobile <= 18499999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 18700000000) && (mobile <= 18899999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 19800000000) && (mobile <= 19899999999))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsLt(ulong mobile)
        {
            bool blnExecute = false;

            // Same three-digit lookup as IsYd, against arrLT.
            ulong hd3 = ulong.Parse(mobile.ToString().Substring(0, 3));
            if (Mobile.arrLT.Contains(hd3))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsLt2(ulong mobile)
        {
            bool blnExecute = false;

            //130, 131, 132, 145, 146, 155, 156, 166, 171, 175, 176, 185, 186

            if ((mobile >= 13000000000) && (mobile <= 13299999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14500000000) && (mobile <= 14599999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14600000000) && (mobile <= 14699999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 15500000000) && (mobile <= 15699999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 16600000000) && (mobile <= 16699999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17100000000) && (mobile <= 17199999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17500000000) && (mobile <= 17699999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 18500000000) && (mobile <= 18699999999))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsDx(ulong mobile)
        {
            bool blnExecute = false;

            // Same three-digit lookup as IsYd, against arrDX.
            ulong hd3 = ulong.Parse(mobile.ToString().Substring(0, 3));
            if (Mobile.arrDX.Contains(hd3))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsDx2(ulong mobile)
        {
            bool blnExecute = false;

            // Numeric ranges; 18000000000 to 18199999999 covers both 180 and 181.
            if ((mobile >= 13300000000) && (mobile <= 13399999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 14100000000) && (mobile <= 14199999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 15300000000) && (mobile <= 15399999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17000000000) && (mobile <= 17099999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17300000000) && (mobile <= 17499999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17700000000) && (mobile <= 17799999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 17900000000) && (mobile <= 17999999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 18000000000) && (mobile <= 18199999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 18900000000) && (mobile <= 18999999999))
            {
                blnExecute = true;
            }
            else if ((mobile >= 19900000000) && (mobile <= 19999999999))
            {
                blnExecute = true;
            }

            return blnExecute;
        }

        public bool IsFw(ulong mobile, ulong begin, ulong end)
        {
            bool blnExecute = false;

            // Both ends are inclusive, so begin 13800000000 and end 13999999999 accept both
            // bounds; a begin greater than end accepts nothing.
            if ((mobile >= begin) && (mobile <= end))
            {
                blnExecute = true;
            }

            return blnExecute;
        } 
        #endregion
    }
}
