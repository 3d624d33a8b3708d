// Stand-in for the engineering system's DB compiler: reads the frame, the header and the
// declaration of a DB source, whose names must be plain identifiers.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SimaticLib
{
    internal static class Db
    {
        static string[] Lines(string text)
        {
            return text.Replace("\r", "").Split('\n');
        }

        // the value of a header line "KEY : value"
        public static string Header(string text, string key)
        {
            foreach (string line in Lines(text))
            {
                Match m = Regex.Match(line, @"^\s*" + key + @"\s*:\s*(.*?)\s*$", RegexOptions.IgnoreCase);
                if (m.Success)
                    return m.Groups[1].Value.Trim('\'');
                if (line.Trim().StartsWith("STRUCT"))
                    break;
            }
            return "";
        }

        // the DB number of the frame DATA_BLOCK ... BEGIN ... END_DATA_BLOCK
        public static int Number(string text, List<string> errors)
        {
            // Only a numbered DB is recognised here; a DATA_BLOCK line that names the block by its
            // symbol, which the engineering system's compiler accepts, is reported as missing.
            Match m = Regex.Match(text, @"^\s*DATA_BLOCK\s+DB\s*(\d+)", RegexOptions.Multiline);
            int begin = Regex.Match(text, @"^\s*BEGIN\s*$", RegexOptions.Multiline).Index;
            int end = text.IndexOf("END_DATA_BLOCK");
            if (!m.Success)
                errors.Add("DATA_BLOCK DB<number> missing");
            else if (begin <= m.Index || !Regex.IsMatch(text, @"^\s*BEGIN\s*$", RegexOptions.Multiline))
                errors.Add("BEGIN missing");
            else if (end < begin)
                errors.Add("END_DATA_BLOCK missing");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        // the data length in bytes of the declaration (BOOLs packed in a byte, word alignment
        // before every element larger than a byte and at the end)
        public static int Size(string text, List<string> errors)
        {
            int bit = 0;
            int depth = 0;
            foreach (string raw in Lines(text))
            {
                string line = raw.Trim();
                if (line.StartsWith("BEGIN"))
                    break;
                if (line.StartsWith("END_STRUCT"))
                {
                    bit = Align(bit, 16);
                    if (--depth == 0)
                        break;
                    continue;
                }
                if (line == "STRUCT" || line.StartsWith("STRUCT "))
                {
                    depth++;
                    continue;
                }
                if (depth == 0 || !line.Contains(":"))
                    continue;
                string name = line.Substring(0, line.IndexOf(':')).Trim();
                if (!Regex.IsMatch(name, @"^[A-Za-z_]\w*$"))
                    errors.Add("invalid name " + name);
                string type = line.Substring(line.IndexOf(':') + 1).Split(new[] { ":=", ";", "//" }, StringSplitOptions.None)[0].Trim().ToUpper();
                if (type == "STRUCT")
                {
                    bit = Align(bit, 16);
                    depth++;
                    continue;
                }
                int count = 1;
                Match array = Regex.Match(type, @"^ARRAY\s*\[\s*(-?\d+)\s*\.\.\s*(-?\d+)\s*\]\s*OF\s+(.+)$");
                if (array.Success)
                {
                    count = int.Parse(array.Groups[2].Value) - int.Parse(array.Groups[1].Value) + 1;
                    type = array.Groups[3].Value.Trim();
                    bit = Align(bit, 16);
                }
                int bits = Bits(type);
                if (bits < 0)
                {
                    errors.Add("unknown type " + type);
                    continue;
                }
                bit = bits == 1 ? bit : Align(bit, bits == 8 ? 8 : 16);
                bit += bits * count;
                if (array.Success)
                    bit = Align(bit, 16);
            }
            if (depth != 0 || bit == 0)
                errors.Add("declaration STRUCT ... END_STRUCT missing");
            return Align(bit, 16) / 8;
        }

        /// <summary>
        /// Only these elementary types and STRING[n] are sized in this stub; other types the
        /// engineering system's compiler accepts, such as TIME, DATE, S5TIME or a UDT, are reported
        /// as unknown.
        /// </summary>
        static int Bits(string type)
        {
            Match s = Regex.Match(type, @"^STRING\s*\[\s*(\d+)\s*\]$");
            if (s.Success)
                return (int.Parse(s.Groups[1].Value) + 2) * 8;
            switch (type)
            {
                case "BOOL": return 1;
                case "BYTE": case "CHAR": return 8;
                case "WORD": case "INT": return 16;
                case "DWORD": case "DINT": case "REAL": return 32;
                default: return -1;
            }
        }

        static int Align(int bit, int to)
        {
            return (bit + to - 1) / to * to;
        }
    }
}
