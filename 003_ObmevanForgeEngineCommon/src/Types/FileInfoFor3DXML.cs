/*
 * Describes a 3DXML file: its schema version, the ID of its root representation, whether it is
 * stored as a zip archive and the representation formats it supports, plus two format-name
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Common.Types
{
    /// <summary>
    /// 表示3DXML文件信息
    /// </summary>
    [Serializable]
    public class FileInfoFor3DXML
    {
        public const string TESSELLATED = "TESSELLATED";
        public const string TESSELLATED2 = "TESSELLATED v2";

        /// <summary>
        /// 获取或设置SchemaVersion
        /// </summary>
        public double Version { get; set; }

        /// <summary>
        /// 获取或设置Root(3DRepresentation)的ID
        /// </summary>
        public string Root { get; set; }

        /// <summary>
        /// 获取是否以归档格式存储(.zip)
        /// </summary>
        public bool IsZipArchive { get; set; }

        /// <summary>
        /// 获取或设置支持的REP的格式
        /// </summary>
        public IList<string> RefFormats { get; set; }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            // Example: Version 4.3 with RefFormats A and B, not zipped, gives "Schema:4.30,
            // RepFormats:A;B, X" under a culture with two decimal digits. A null or empty list
            // prints <null>, and the X part appears only when IsZipArchive is false.
            var list = new List<string>();
            list.Add($"Schema:{this.Version:F}");
            list.Add($"RepFormats:{(this.RefFormats == null || this.RefFormats.Count == 0 ? "<null>" : string.Join(";", this.RefFormats))}");
            if (!this.IsZipArchive) list.Add("X");
            return string.Join(", ", list);
        }
    }
}
