using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TalviRen
{
    public static class StringUtil
    {
        /// <summary>
        /// Bytes as upper-case hex pairs separated by spaces, e.g. "0A FF 12".
        /// </summary>
        public static string ToHexString(IEnumerable<byte> bytes)
        {
            if (bytes == null)
                return "";
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// Up to count bytes from offset as hex pairs.
        /// </summary>
        public static string ToHexString(byte[] bytes, int offset, int count)
        {
            return ToHexString(bytes.Skip(offset).Take(count));
        }

        /// <summary>
        /// Reads hex pairs, with or without spaces, commas or a "0x" prefix ("0A FF", "0aff",
        /// "0x0A,0xFF"). Throws FormatException on anything else or an odd digit count.
        /// </summary>
        public static byte[] HexStringToBytes(string text)
        {
            var digits = new StringBuilder();
            foreach (var token in text.Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var t = token.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? token.Substring(2) : token;
                // A lone digit in a spaced list is one byte.
                digits.Append(t.Length == 1 ? "0" + t : t);
            }
            var s = digits.ToString();
            if (s.Length % 2 != 0)
                throw new FormatException("Odd number of hex digits in \"" + text + "\"");
            var bytes = new byte[s.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(s.Substring(2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                    throw new FormatException("Invalid hex \"" + s.Substring(2 * i, 2) + "\" in \"" + text + "\"");
            }
            return bytes;
        }

        /// <summary>
        /// Parses a number written with '.' as the decimal point and nothing else around it (no
        /// thousands separators, no currency). Throws FormatException otherwise.
        /// </summary>
        public static double ParseDoubleStrict(string text)
        {
            if (!TryParseDoubleStrict(text, out double value))
                throw new FormatException("Not a number: \"" + text + "\"");
            return value;
        }

        public static bool TryParseDoubleStrict(string text, out double value)
        {
            const NumberStyles style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite
                | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent;
            return double.TryParse(text, style, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Writes a double so that ParseDoubleStrict reads back the same value.
        /// </summary>
        public static string FormatDoubleStrict(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The low <paramref name="bits"/> bits of value, most significant first, in groups of
        /// <paramref name="group"/> separated by spaces. bits = 0 uses as many groups as the value needs.
        /// </summary>
        public static string ToBinaryString(long value, int bits, int group)
        {
            if (bits <= 0)
            {
                bits = group > 0 ? group : 1;
                while (bits < 64 && (value >> bits) != 0 && (value >> bits) != -1)
                    bits += group > 0 ? group : 1;
            }
            var sb = new StringBuilder();
            for (int i = bits - 1; i >= 0; i--)
            {
                sb.Append(((value >> i) & 1) != 0 ? '1' : '0');
                if (group > 0 && i > 0 && i % group == 0)
                    sb.Append(' ');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Bytes as text the way Python prints them: printable ASCII as is, \r \n \t \\ escaped,
        /// anything else as \xNN. With keepNewlines true, \r and \n pass through unescaped.
        /// </summary>
        public static string ToPythonicEscapedString(IEnumerable<byte> bytes, bool keepNewlines = false)
        {
            var sb = new StringBuilder();
            foreach (var b in bytes)
            {
                switch (b)
                {
                    case (byte)'\\': sb.Append("\\\\"); break;
                    case (byte)'\t': sb.Append("\\t"); break;
                    case (byte)'\r': sb.Append(keepNewlines ? "\r" : "\\r"); break;
                    case (byte)'\n': sb.Append(keepNewlines ? "\n" : "\\n"); break;
                    default:
                        if (b >= 0x20 && b < 0x7F)
                            sb.Append((char)b);
                        else
                            sb.Append("\\x" + b.ToString("x2"));
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The reverse of ToPythonicEscapedString. Throws FormatException on a bad escape.
        /// </summary>
        public static byte[] PythonicEscapedStringToBytes(string text)
        {
            var bytes = new List<byte>();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '\\')
                {
                    bytes.Add((byte)c);
                    continue;
                }
                if (++i >= text.Length)
                    throw new FormatException("Escape at end of \"" + text + "\"");
                switch (text[i])
                {
                    case '\\': bytes.Add((byte)'\\'); break;
                    case 'r': bytes.Add((byte)'\r'); break;
                    case 'n': bytes.Add((byte)'\n'); break;
                    case 't': bytes.Add((byte)'\t'); break;
                    case '0': bytes.Add(0); break;
                    case 'x':
                        if (i + 2 >= text.Length)
                            throw new FormatException("Short \\x escape in \"" + text + "\"");
                        bytes.Add(HexStringToBytes(text.Substring(i + 1, 2))[0]);
                        i += 2;
                        break;
                    default:
                        throw new FormatException("Unknown escape \\" + text[i] + " in \"" + text + "\"");
                }
            }
            return bytes.ToArray();
        }

        public static string Multiline(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        public static string ArrayToString(IEnumerable values)
        {
            var parts = new List<string>();
            foreach (var v in values)
                parts.Add(Convert.ToString(v, CultureInfo.InvariantCulture));
            return "[" + string.Join(", ", parts) + "]";
        }

        /// <summary>
        /// The word for count: one when count is exactly 1, else many.
        /// </summary>
        public static string Pluralize(double count, string one, string many)
        {
            return count == 1 ? one : many;
        }

        /// <summary>
        /// Parses "yyyy-MM-dd HH:mm:ss" (or with 'T', or with fractions of a second) as UTC.
        /// </summary>
        public static DateTime ParseDateTimeUtcYMDHMS(string text)
        {
            var formats = new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd_HH:mm:ss" };
            return DateTime.ParseExact(text.Trim().TrimEnd('Z'), formats, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        public static string Indent(int spaces, string text)
        {
            var pad = new string(' ', spaces);
            return string.Join(Environment.NewLine, ConvertToPlatformNewlines(text).Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Length > 0 ? pad + l : l));
        }

        public static string ConvertToPlatformNewlines(string text)
        {
            return text.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
