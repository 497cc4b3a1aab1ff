/*
 * Wraps file-system chores with error handling: directory creation that reports failure as false,
 * and deletes that swallow every error. It also offers helpers for temp names, lock checks, raw
 * text writes, and unique or valid file names. DeleteFolder and DeleteFile call each other to
 * clear stubborn trees, and CreateDirectory calls itself once per path level.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public class FileSystemUtility
    {
        /// <summary>
        /// Only a null path throws; any other failure is written to Trace and returned as false. An
        /// existing folder returns true at once and keeps its attributes.
        /// </summary>
        public static bool CreateDirectory(string folderPath, bool cascade = true)
        {
            if (folderPath == null)
                throw new ArgumentNullException(nameof(folderPath));
            try
            {
                if (Directory.Exists(folderPath))
                {
                    return true;
                }
                if (cascade)
                {
                    // Each level is created by its own non-cascading call, so every newly made
                    // level gets NotContentIndexed. Example: C:\a\b gives root C:\ and segments a
                    // and b, creating C:\a then C:\a\b. A trailing separator adds an empty
                    // segment, which combines to the same existing folder and returns true.
                    var rooted = Path.GetFullPath(folderPath);
                    var drive = Path.GetPathRoot(rooted);
                    //将目录进行层叠创建
                    var names = (string.IsNullOrEmpty(drive) ? rooted : rooted.Substring(drive.Length))
                        .Split(new[] { @"\", "/" }, StringSplitOptions.None);
                    var currentFolder = drive;
                    foreach (var name in names)
                    {
                        currentFolder = Path.Combine(currentFolder, name);
                        if (!CreateDirectory(currentFolder, false))
                            return false;
                    }
                }
                else
                {
                    var dir = Directory.CreateDirectory(folderPath);
                    //目录排除了Windows索引
                    if ((dir.Attributes & FileAttributes.NotContentIndexed) !=
                        FileAttributes.NotContentIndexed)
                    {
                        File.SetAttributes(folderPath,
                            dir.Attributes | FileAttributes.NotContentIndexed);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds a name in the temp folder without creating a file; the time prefix and a GUID
        /// keep names apart.
        /// </summary>
        public static string GetTempFileName(string extension = ".tmp")
        {
            var path = Path.Combine(Path.GetTempPath(),
                $"{DateTime.Now:HHmmss}-{Guid.NewGuid()}.tmp");
            if (!string.IsNullOrWhiteSpace(extension))
                path = Path.ChangeExtension(path, extension);
            return path;
        }

        public static void DeleteFolder(string folderPath)
        {
            try
            {
                if (!Directory.Exists(folderPath)) return;
            }
            catch { }

            // When the recursive delete fails, files are deleted one by one, clearing read-only
            // flags, then each subfolder is retried, then the folder itself. Every failure is
            // ignored, so callers cannot tell whether anything is left.
            try
            {
                Directory.Delete(folderPath, true);
            }
            catch
            {
                //尝试删除里面的子文件
                try
                {
                    foreach (var filePath in Directory.GetFiles(folderPath, "*",
                        SearchOption.AllDirectories))
                    {
                        DeleteFile(filePath);
                    }
                }
                catch
                {
                    /* ignored */
                }

                //尝试删除里面的子目录
                try
                {
                    foreach (var f in Directory.GetDirectories(folderPath, "*",
                        SearchOption.TopDirectoryOnly))
                    {
                        DeleteFolder(f);
                    }
                }
                catch
                {
                    /* ignored */
                }

                //再次尝试删除目录
                try
                {
                    Directory.Delete(folderPath, true);
                }
                catch
                {
                    /* ignored */
                }
            }
        }

        public static void DeleteFile(string filePath)
        {
            try
            {
                if (!File.Exists(filePath)) return;
            }
            catch { }

            try
            {
                File.Delete(filePath);
            }
            catch
            {
                // A read-only flag makes the first delete fail; resetting attributes to Normal
                // clears it before the single retry.
                try
                {
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }
                catch
                {
                    /* ignored */
                }

                //再次尝试删除
                try
                {
                    File.Delete(filePath);
                }
                catch
                {
                    /* ignored */
                }
            }
        }

        /// <summary>
        /// This File.Open overload requests no sharing, so it succeeds only while no other handle
        /// conflicts. Zero-length, missing or locked files, and any other error, give false.
        /// </summary>
        public static bool IsFileFree(string filePath)
        {
            try
            {
                var info = new FileInfo(filePath);
                if (info.Length == 0) return false;//大小为0时不认为有效

                using (File.Open(filePath, FileMode.Open, FileAccess.ReadWrite))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// File.Create overwrites an existing file and GetBytes adds no byte order mark, so the
        /// file holds exactly the encoded text; null content writes an empty file.
        /// </summary>
        public static void WriteAllText(string filePath, string content, Encoding encoding)
        {
            var bytes = encoding.GetBytes(content ?? string.Empty);
            using (var fs = File.Create(filePath))
            {
                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
            }
        }

        /// <summary>
        /// 取得唯一的文件路径
        /// </summary>
        public static string GetUniqueFilePath(string filePath)
        {
            if (!File.Exists(filePath))
                return filePath;

            var folder = Path.GetDirectoryName(filePath);
            var fileName = Path.GetFileNameWithoutExtension(filePath);
            var extension = Path.GetExtension(filePath);
            // Example: with out.txt taken, it tries out(1).txt, out(2).txt and so on, returning
            // the first free name; the GUID form comes only after every counter is taken.
            for (var i = 1; i < int.MaxValue; i++)
            {
                var newFileName = Path.Combine(folder, $"{fileName}({i}){extension}");
                if (!File.Exists(newFileName))
                {
                    return newFileName;
                }
            }
            return Path.Combine(folder, fileName + "(" + Guid.NewGuid() + ")" + extension);
        }

        /// <summary>
        /// 取得文件名的无效字符进行修正(如果文件名包含无效字符串，将替换为可用字符并返回修正后的字符串)
        /// </summary>
        public static string GetValidFileName(string fileName, char replaceChar = '_')
        {
            // The invalid set comes from the platform: on Windows a:b?.txt becomes a_b_.txt, while
            // other systems replace fewer characters.
            var invalid = Path.GetInvalidFileNameChars();
            foreach (var c in invalid)
            {
                fileName = fileName.Replace(c, replaceChar);
            }
            return fileName;
        }
    }
}
