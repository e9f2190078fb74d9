/*
 * Shared static helpers: INI reading and writing on top of FindInI, which finds a key's line or
 * its section's last non-blank line; DES encryption to Base64 and back, with one 8-byte array as
 * both key and IV so Decrypt undoes Encrypt; a check that tries the TCP port before opening SQL;
 * and an .xls export of tpdzDgvModel rows through NPOI.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using QUARANIA.Model;

namespace QUARANIA
{
    public static class MyFun
    {
        public static bool isConfigOK;
        public static string dbConnStr;
        public static List<HuoPin> hp;
        public static List<InList> inList_;
        public static List<InResult> inResult_;

        /// <summary>
        /// Encrypt and Decrypt both pass these same 8 bytes as key and IV; DES takes only an 8-byte
        /// key.
        /// </summary>
        private static readonly byte[] desKey = Encoding.ASCII.GetBytes("QUARANIA");

        //在ini文件的行里找节中的键：返回键所在的行，没有则返回-1；last为节的最后一行，没有节则为-1
        private static int FindInI(List<string> lines, string section, string key, out int last)
        {
            string current = null;
            last = -1;
            for (int j = 0; j < lines.Count; j++)
            {
                string line = lines[j].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    // The first match wins; the key is compared trimmed, so 'port = 1' matches
                    // 'port'.
                    return j;
                }
                // Lines before any header have current null and match nothing. last follows the
                // section's last non-blank line, header included, so WriteInI inserts after it; a
                // repeated section moves last to its later copy.
                if (current == section && line != "") last = j;
            }
            return -1;
        }

        private static List<string> ReadLines(string path)
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        //读ini文件：没有文件、节或键时返回默认值
        public static string ReadInI(string section, string key, string def, string path)
        {
            List<string> lines = ReadLines(path);
            int i = FindInI(lines, section, key, out int last);
            // The value is all after the first '=', trimmed: 'a = b=c' gives 'b=c'; a missing file
            // reads as no lines, giving def.
            return i == -1 ? def : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        //写ini文件：有键则改，没有则加在节的末尾，没有节则新建
        public static void WriteInI(string section, string key, string value, string path)
        {
            List<string> lines = ReadLines(path);
            int i = FindInI(lines, section, key, out int last);
            if (i != -1)
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                if (last == -1)
                {
                    lines.Add("[" + section + "]");
                    last = lines.Count - 1;
                }
                // Example: for lines '[db]', 'ip=1', '', '[x]', adding port to db leaves last at
                // 1, so it goes in at index 2, ahead of the blank.
                lines.Insert(last + 1, key + "=" + value);
            }
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        public static string Encrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // The defaults are CBC and PKCS7 padding, so the output is padded to the next
                // multiple of 8 above the UTF-8 length: 5 bytes become 8, 8 become 16.
                return Convert.ToBase64String(des.CreateEncryptor(desKey, desKey).TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider())
            {
                // Text that is not Base64 throws FormatException, and cipher made with another key
                // usually fails padding and throws; neither is caught here.
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor(desKey, desKey).TransformFinalBlock(data, 0, data.Length));
            }
        }

        //先试端口，再试数据库连接
        public static bool CheckConnection(string ip, int port, int timeout, string connStr)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    // Wait caps the port try at timeout milliseconds, so an unreachable host fails
                    // fast rather than after the SQL connect timeout; a refused port throws from
                    // Wait into the catch.
                    if (!client.ConnectAsync(ip, port).Wait(timeout)) return false;
                }
                using (var conn = new SqlConnection(connStr))
                {
                    conn.Open();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool OutputExcel(string fileName, List<tpdzDgvModel> list)
        {
            try
            {
                // HSSF writes legacy .xls, whose sheets hold at most 65536 rows, so more than
                // 65535 items throw and give false.
                IWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet("加工厂生产对帐");
                IRow head = sheet.CreateRow(0);
                string[] titles = { "产品编号", "名称", "数量", "单价", "金额" };
                for (int i = 0; i < titles.Length; i++)
                {
                    head.CreateCell(i).SetCellValue(titles[i]);
                }
                for (int i = 0; i < list.Count; i++)
                {
                    IRow row = sheet.CreateRow(i + 1);
                    row.CreateCell(0).SetCellValue(list[i].PRD_NO);
                    row.CreateCell(1).SetCellValue(list[i].NAME);
                    row.CreateCell(2).SetCellValue((double)list[i].QTY);
                    row.CreateCell(3).SetCellValue((double)list[i].UP);
                    row.CreateCell(4).SetCellValue((double)list[i].AMTN);
                }
                using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
