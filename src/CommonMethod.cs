/*
 * Reads and writes the hotel application's settings and holds helpers that the tool forms share.
 * The version code and the connection string both live in HsHotelDAL.dll.config in the application
 * base directory. That file is loaded again on every call, so the next GetVersion, Version or
 * SoftVersion read sees a SetVersion. GetSoftDogId builds on GetHsHotelDBConfig, GetSqlFile builds
 * on SplitSql, and the parameterless GetResetAdminPwd builds on the overload that takes a time.
 * Write edits an existing ini file line by line and saves it whole.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace CommonTools
{
    /// <summary>
    /// 公共方法：软件版本、数据库配置、Sql文件、ini文件
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// Matched against the key attribute of an add element under appSettings, and also used as
        /// that key when SetVersion has to create the element.
        /// </summary>
        private const string VersionKey = "Version";
        private const string ConnectionName = "HsHotelDB";

        /// <summary>
        /// 数据访问层配置文件（与 FrmExecuteSql 检查的文件相同）
        /// </summary>
        private static string ConfigFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HsHotelDAL.dll.config"); }
        }

        /// <summary>
        /// 获取软件版本代码：SingleVersion、SingleTrialVersion、NetVersion 或 NetTrialVersion
        /// </summary>
        public static string GetVersion()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigFile);
            XmlElement node = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + VersionKey + "']");
            return node == null ? string.Empty : node.GetAttribute("value");
        }

        /// <summary>
        /// 保存软件版本代码
        /// </summary>
        public static void SetVersion(string version)
        {
            XmlDocument doc = new XmlDocument();
            // Keeps the file's existing indentation and line breaks when the document is saved
            // back.
            doc.PreserveWhitespace = true;
            doc.Load(ConfigFile);
            XmlElement node = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + VersionKey + "']");
            // With no Version entry, one is created, first adding appSettings under the root if it
            // is missing too, so the value below always has an element to go into.
            if (node == null)
            {
                XmlElement appSettings = (XmlElement)doc.SelectSingleNode("/configuration/appSettings");
                if (appSettings == null)
                {
                    appSettings = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("appSettings"));
                }
                node = (XmlElement)appSettings.AppendChild(doc.CreateElement("add"));
                node.SetAttribute("key", VersionKey);
            }
            node.SetAttribute("value", version);
            doc.Save(ConfigFile);
        }

        /// <summary>
        /// 软件版本代码
        /// </summary>
        public static string Version
        {
            get { return GetVersion(); }
        }

        /// <summary>
        /// 软件版本名称：单机版、单机试用版、网络版 或 网络试用版
        /// </summary>
        public static string SoftVersion
        {
            get
            {
                // Any other code, including the empty string from a missing entry, gives an empty
                // name.
                switch (GetVersion())
                {
                    case "SingleVersion": return "单机版";
                    case "SingleTrialVersion": return "单机试用版";
                    case "NetVersion": return "网络版";
                    case "NetTrialVersion": return "网络试用版";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// 获取数据库连接字符串；配置文件或配置项缺失、无法读取时返回空字符串
        /// </summary>
        public static string GetHsHotelDBConfig()
        {
            // Any failure while loading or querying the file is logged and turned into an empty
            // string, so callers such as GetSoftDogId get an empty value rather than an exception.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ConfigFile);
                XmlElement node = (XmlElement)doc.SelectSingleNode("/configuration/connectionStrings/add[@name='" + ConnectionName + "']");
                return node == null ? string.Empty : node.GetAttribute("connectionString");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("读取数据库配置失败：" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 本工具的软件版本号
        /// </summary>
        public static string GetSoftwareVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 动态密码：由当前日期和所在的十分钟时段计算出的6位数字
        /// </summary>
        public static string GetResetAdminPwd()
        {
            return GetResetAdminPwd(DateTime.Now);
        }

        /// <summary>
        /// 动态密码：由 now 的日期和所在的十分钟时段计算出的6位数字
        /// </summary>
        public static string GetResetAdminPwd(DateTime now)
        {
            // The slot counts ten-minute blocks since midnight, from 0 to 143. At 14:37 it is
            // 14*6+3 = 87, so the seed is the yyyyMMdd date followed by "-87". The code changes
            // every ten minutes, and at midnight it moves to the next date with slot 0.
            string seed = now.ToString("yyyyMMdd") + "-" + (now.Hour * 6 + now.Minute / 10);
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(seed));
                // The first four hash bytes, read by BitConverter as an unsigned integer, are
                // reduced modulo 1000000 and zero-padded, so a remainder of 4521 becomes "004521"
                // and the result is always six digits.
                return (BitConverter.ToUInt32(hash, 0) % 1000000).ToString("D6");
            }
        }

        /// <summary>
        /// 读取Sql文件：text 为全部内容，返回按 GO 行分开的语句（去掉空语句）
        /// </summary>
        public static ArrayList GetSqlFile(string path, out string text)
        {
            using (StreamReader reader = new StreamReader(path, Encoding.Default, true))
            {
                text = reader.ReadToEnd();
            }
            return SplitSql(text);
        }

        /// <summary>
        /// 按 GO 行分开Sql文本，返回语句（去掉空语句）
        /// </summary>
        public static ArrayList SplitSql(string text)
        {
            ArrayList statements = new ArrayList();
            // Multiline makes ^ and $ match at each line. Only a line holding GO alone splits the
            // text, in any case and with optional spaces, tabs or a trailing carriage return; GOTO
            // or GO inside a statement does not split. For A\r\nGO\r\nB the pieces trim to "A" and
            // "B".
            foreach (string piece in Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                // Whitespace-only pieces, such as those around consecutive GO lines, are dropped,
                // so empty text gives an empty list.
                if (piece.Trim().Length > 0)
                {
                    statements.Add(piece.Trim());
                }
            }
            return statements;
        }

        /// <summary>
        /// 加密狗所在主机的IP：网络版的加密狗在数据库服务器上，取连接字符串 Data Source 的主机部分
        /// </summary>
        public static string GetSoftDogId()
        {
            string dataSource = new SqlConnectionStringBuilder(GetHsHotelDBConfig()).DataSource;
            // Cuts off a port after a comma or an instance name after a backslash: "host,1433" and
            // "host\SQLEXPRESS" both give "host".
            return dataSource.Split(',', '\\')[0].Trim();
        }

        /// <summary>
        /// 写ini文件：设置 [section] 中的 key=value，保留其它行，缺少节或键时添加
        /// </summary>
        public static void Write(string section, string key, string value, string file)
        {
            List<string> lines = new List<string>(File.ReadAllLines(file, Encoding.Default));
            // Where a missing key goes: after the last line of the section; -1 until it is found.
            int insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A second header after the wanted section ends the search, leaving insertAt
                    // just past that section's last non-empty line.
                    if (insertAt >= 0)
                    {
                        break;
                    }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        insertAt = i + 1;
                    }
                }
                else if (insertAt >= 0 && line.Length > 0)
                {
                    int eq = line.IndexOf('=');
                    // Keys compare case-insensitively, and only the first match in the section is
                    // replaced. The new line uses the key as passed in, so the old spacing is
                    // lost.
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(file, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    // Moving insertAt past each non-empty line puts a new key after the section's
                    // last entry and ahead of blank lines. With [A], x=1, a blank line, [B],
                    // writing y=2 into A gives [A], x=1, y=2, the blank line, [B].
                    insertAt = i + 1;
                }
            }
            // With no matching section, the header and the key are appended at the end of the
            // file.
            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(file, lines.ToArray(), Encoding.Default);
        }
    }
}
