/*
 * Independent helpers: find a local IPv4 address, check an 11-digit number against fixed
 * three-digit prefixes, check for digits only, and start a URL through the shell.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;

namespace EVVIRIA
{
    public sealed class Util
    {
        public string GetAddressIP()
        {
            String AddressIP = String.Empty;
            // Each match overwrites the last, so the final IPv4 (InterNetwork) address wins; with
            // none, the empty string is returned.
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                {
                    AddressIP = _IPAddress.ToString();
                }
            }
            return AddressIP;
        }

        public static bool IsMobile(string s)
        {
            bool ret = false;
            long l = 0;
            string phone = "";

            var strlist = new List<string>();
            string dxList = "133,153,180,181,189";
            string ltList = "130,131,132,145,155,156,185,186";
            string ydList = "134,135,136,137,138,139,147,150,151,152,157,158,159,182,183,184,187,188";
            strlist.AddRange(dxList.Split(','));
            strlist.AddRange(ltList.Split(','));
            strlist.AddRange(ydList.Split(','));
            // Example: "13812345678" has 11 characters, parses, and its prefix "138" is listed, so
            // it returns true; "12345678901" fails on "123".
            if (string.IsNullOrEmpty(s) || s.Length != 11 || !long.TryParse(s, out l))
            {
                return false;
            }
            phone = s.Substring(0, 3);
            if (!string.IsNullOrEmpty(strlist.Find(a => a == phone)))
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// 判断是否为数字
        /// </summary>
        public static bool IsNum(string str)
        {
            // An empty string skips the loop and returns true; "12a" returns false.
            for(int i = 0; i < str.Length; i++)
            {
                if (str[i] < '0' || str[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }

        public static void OpenUrl(string url)
        {
            try
            {
                // Exceptions from Process.Start are discarded.
                System.Diagnostics.Process.Start(url);
            }
            catch { }
        }
    }
}
