using System.IO;

namespace AlneVel.Core.Utils
{
    public static class StringUtil
    {
        /// <summary>
        /// Joins a and b with one separator between them, never two. A backslash separator is
        /// the platform's directory separator, so the paths compare equal to FileInfo.FullName
        /// under Mono too; on Windows it stays a backslash.
        /// </summary>
        public static string Combine2(string a, string b, string separator)
        {
            if (separator == @"\")
                separator = Path.DirectorySeparatorChar.ToString();
            if (string.IsNullOrEmpty(a)) return b;
            if (string.IsNullOrEmpty(b)) return a;
            var trim = separator.ToCharArray();
            return a.TrimEnd(trim) + separator + b.TrimStart(trim);
        }
    }
}
