/*
 * Maps the install record that InstallProcessStart serializes with JsonHelper and that
 * UninstallProcessStart reads back. It holds the copied file paths, the registry entries to
 * remove, and the install folder. Each list getter creates an empty list on demand, so callers can
 * call Add without checking for null.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace AlneVel.Core.Model
{
    /// <summary>
    /// 安装路径列表文件的 实体映射
    /// </summary>
    public class InstallfileListEntity
    {

        /// <summary>
        /// 安装的文件列表
        /// </summary>
        public List<String> FileList
        {

            get
            {
                // Lazy creation means the getter never returns null, even after FileList was set
                // to null; the next read gives a fresh empty list.
                if (fileList == null)
                {
                    fileList = new List<string>();
                }

                return fileList;
            }

            set
            {
                fileList = value;
            }
        }
        private List<String> fileList;
        /// <summary>
        /// 帮助方法-添加文件
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        public InstallfileListEntity AppendFileList(FileInfo fileInfo)
        {
            // Stores the full path of the file. In the service, this is the target path after a
            // successful copy, and uninstall later deletes each stored path.
            FileList.Add(fileInfo.FullName);
            return this;
        }

        /// <summary>
        /// 注册表列表,HKEY_CLASSES_ROOT
        /// </summary>
        public List<String> RegeditClassesRoot
        {

            get
            {
                if (regeditClassesRoot == null)
                {
                    regeditClassesRoot = new List<string>();
                }

                return regeditClassesRoot;
            }

            set
            {
                regeditClassesRoot = value;
            }
        }

        private List<String> regeditClassesRoot;

        /// <summary>
        /// 注册表列表,Software/Microsoft/Windows/CurrentVersion/Uninstall/
        /// </summary>
        public List<String> RegeditUninstall
        {

            get
            {
                if (regeditUninstall == null)
                {
                    regeditUninstall = new List<string>();
                }

                return regeditUninstall;
            }

            set
            {
                regeditUninstall = value;
            }
        }
        private List<String> regeditUninstall;

        /// <summary>
        /// Set to the target application folder at install time. Uninstall passes it to
        /// DeleteDirectory.
        /// </summary>
        public String InstallPath { get; set; }

    }
}
