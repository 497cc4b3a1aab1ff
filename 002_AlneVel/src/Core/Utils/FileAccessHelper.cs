using AlneVel.Core.Log;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AlneVel.Core.Utils
{
    public static class FileAccessHelper
    {
        /// <summary>
        /// Adds the folder's files (and its subfolders' when recursive); a missing folder adds
        /// nothing.
        /// </summary>
        public static void FindAllSubFile(string folder, List<FileInfo> list, bool recursive)
        {
            if (!Directory.Exists(folder)) return;
            list.AddRange(new DirectoryInfo(folder).GetFiles("*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
        }

        public static void CreateFileDirectory(string filePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
        }

        /// <summary>
        /// Copies unless the target already has the source's MD5; true when the target ends up
        /// equal to the source.
        /// </summary>
        public static bool CopyFileFilterByMd5(string source, string target)
        {
            try
            {
                var sourceMd5 = Md5(source);
                if (File.Exists(target) && sourceMd5.SequenceEqual(Md5(target)))
                    return true;
                File.Copy(source, target, true);
                return sourceMd5.SequenceEqual(Md5(target));
            }
            catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
            {
                LogService.Log(err.Message);
                return false;
            }
        }

        private static byte[] Md5(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(filePath))
            {
                return md5.ComputeHash(stream);
            }
        }

        public static void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
                File.Delete(filePath);
        }

        /// <summary>
        /// Deletes the folder with what it holds; a failure is logged.
        /// </summary>
        public static void DeleteDirectory(string folder)
        {
            try
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
            {
                LogService.Log(err.Message);
            }
        }

        public static void WriteTxtFile(string text, string filePath)
        {
            CreateFileDirectory(filePath);
            File.WriteAllText(filePath, text, Encoding.UTF8);
        }

        /// <summary>
        /// The file's text; null for a missing file.
        /// </summary>
        public static string ReaderTxtFile(string filePath)
        {
            return File.Exists(filePath) ? File.ReadAllText(filePath, Encoding.UTF8) : null;
        }
    }
}
