/*
 * Normalizes line breaks and writes strings to files as UTF-8 without a byte order mark.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public static class StringHelper
    {
        /// <summary>
        /// 转换为*nix换行
        /// </summary>
        public static string ToUnixFormat(this string s)
        {
            // ReadLine splits on \r\n, \r and \n alike, and the lines are rejoined with \n, so a
            // trailing break is dropped: a\r\nb\r\n becomes a\nb. Null and empty strings come back
            // unchanged.
            if (string.IsNullOrEmpty(s)) return s;
            var lines = new List<string>();
            using (var reader = new StringReader(s))
            {
                while (true)
                {
                    var line = reader.ReadLine();
                    if (line == null) break;
                    lines.Add(line);
                }
            }
            return string.Join("\n", lines);
        }

        /// <summary>
        /// 转换为*Windows换行
        /// </summary>
        public static string ToWindowsFormat(this string s)
        {
            // Same splitting, joined with \r\n; inner blank lines survive, but a trailing break is
            // still dropped.
            if (string.IsNullOrEmpty(s)) return s;
            var lines = new List<string>();
            using (var reader = new StringReader(s))
            {
                while (true)
                {
                    var line = reader.ReadLine();
                    if (line == null) break;
                    lines.Add(line);
                }
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>
        /// 保存到文本文件
        /// </summary>
        public static void SaveToTextFile(this string s, string filePath)
        {
            // Null saves an empty file; File.WriteAllBytes overwrites any existing file.
            var content = s ?? string.Empty;
            var bytes = Encoding.UTF8.GetBytes(content);
            File.WriteAllBytes(filePath, bytes);
        }
    }
}
