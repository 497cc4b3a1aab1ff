/*
 * Defines the data read from a GIM file: its format and content types, a header of descriptive
 * strings plus a storage size, the relative path of the root, and the project's geographic
 * location. All three classes are plain serializable holders with no validation. Only
 * GimProjectLocation adds behavior, a readable ToString.
 */
using System;

namespace Obmevan.ForgeEngine.Common.Types
{
    /// <summary>
    /// 表示落屏(GIM文件)的文件信息
    /// </summary>
    [Serializable]
    public class FileInfoForGIM
    {
        /// <summary>
        /// 获取或设置文件格式类型(静态/动画)
        /// </summary>
        public GimFileFormatType FormatType { get; set; }

        /// <summary>
        /// 获取或设置文件内容类型(基础/设计资产)
        /// </summary>
        public GimFileContentType ContentType { get; set; }

        /// <summary>
        /// 获取或设置HEADER
        /// </summary>
        public GimFileHeader Header { get; set; }

        /// <summary>
        /// 获取或设置Root(ViewCell)的路径，相对路径
        /// </summary>
        public string Root { get; set; }

        /// <summary>
        /// 获取或设置ProjectLocation
        /// </summary>
        public GimProjectLocation ProjectLocation { get; set; }
    }

    /// <summary>
    /// Every value is set through the single constructor, whose parameters map one to one, in the
    /// same order, onto the properties. The properties stay settable afterwards. Dates and version
    /// parts are kept as raw strings, so no parsing or range checks happen here, and StorageSize is
    /// the only numeric value.
    /// </summary>
    [Serializable]
    public class GimFileHeader
    {
        public GimFileHeader(string fileDescription, string fileName, string creator, string organization, string softwareName, string createDate, string softwareVersionMajor, string softwareVersionMinor, string schemaVersionMajor, string schemaVersionMinor, long storageSize)
        {
            this.FileDescription = fileDescription;
            this.FileName = fileName;
            this.Creator = creator;
            this.Organization = organization;
            this.SoftwareName = softwareName;
            this.CreateDate = createDate;
            this.SoftwareVersionMajor = softwareVersionMajor;
            this.SoftwareVersionMinor = softwareVersionMinor;
            this.SchemaVersionMajor = schemaVersionMajor;
            this.SchemaVersionMinor = schemaVersionMinor;
            this.StorageSize = storageSize;
        }

        public string FileDescription { get; set; }
        public string FileName { get; set; }
        public string Creator { get; set; }
        public string Organization { get; set; }
        public string SoftwareName { get; set; }
        public string CreateDate { get; set; }
        public string SoftwareVersionMajor { get; set; }
        public string SoftwareVersionMinor { get; set; }
        public string SchemaVersionMajor { get; set; }
        public string SchemaVersionMinor { get; set; }
        public long StorageSize { get; set; }
    }

    /// <summary>
    /// 表示GIM项目的地理位置相关的信息
    /// </summary>
    [Serializable]
    public class GimProjectLocation
    {
        /// <summary>
        /// 获取或设置项目的纬度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 获取或设置项目的经度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 获取或设置项目的高程
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 获取或设置项目的旋转角度
        /// </summary>
        public double AngleToTrueNorth { get; set; }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            // The numbers use the current culture's format. For example, latitude 30.5, longitude
            // 120.25, height 10 and angle 0 print as ProjectLocation(30.5, 120.25, 10, 0) where
            // the decimal separator is a point.
            return $"ProjectLocation({this.Latitude}, {this.Longitude}, {this.Height}, {this.AngleToTrueNorth})";
        }
    }
}
