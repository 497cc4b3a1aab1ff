/*
 * Builds one command-line string from loose arguments or name/value pairs. Each accepted piece is
 * escaped and kept in insertion order, and ToString joins the pieces with single spaces. The
 * static Create overloads build and render in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public class CommandLineArguments
    {
        private readonly List<string> _Items = new List<string>();

        public static string Create(params string[] args)
        {
            return new CommandLineArguments(args).ToString();
        }

        public static string Create(IDictionary<string, string> pairs)
        {
            return new CommandLineArguments(pairs).ToString();
        }

        public CommandLineArguments()
        {
        }

        public CommandLineArguments(IDictionary<string, string> pairs)
        {
            if (pairs != null && pairs.Count > 0)
            {
                foreach (var pair in pairs)
                {
                    this.Add(pair.Key, pair.Value);
                }
            }
        }

        public CommandLineArguments(params string[] args)
        {
            if (args != null && args.Length > 0)
            {
                foreach (var item in args)
                {
                    this.Add(item);
                }
            }
        }

        /// <summary>
        /// A pair is emitted only when its value is non-blank, so an option with an empty value
        /// vanishes, name included. Both parts still pass through the single-argument Add. Example:
        /// name -o with value my file gives -o "my file".
        /// </summary>
        public void Add(string name, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                this.Add(name);
            if (!string.IsNullOrWhiteSpace(value))
                this.Add(value);
        }

        public void Add(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return;
            if (value.Contains('"'))
            {
                // Each quote becomes three quotes before any wrapping, and only a space, not a
                // tab, triggers wrapping. So a"b gives a"""b, while x "y" gives "x """y"""".
                value = value.Replace("\"", "\"\"\"");
            }
            if (value.Contains(' '))
            {
                value = '"' + value + '"';
            }
            _Items.Add(value);
        }

        public override string ToString()
        {
            return string.Join(" ", this._Items);
        }
    }
}
