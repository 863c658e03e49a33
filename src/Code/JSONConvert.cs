/*
 * Parses JSON object text into a JSONObject with a hand-written recursive descent reader. All
 * readers share one string and a position passed by ref: each starts at pos, consumes exactly the
 * text of its value and leaves pos just after it. ReadValue dispatches on the first non-blank
 * character to ReadObject, ReadArray, ReadString, the literals or a number. A mismatch found by
 * these readers throws FormatException carrying the position reached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace albezo.Code
{
    /// <summary>
    /// JSON 文本转换（二维码中的人员信息）
    /// </summary>
    public static class JSONConvert
    {
        /// <summary>
        /// 把 JSON 对象文本解析为 JSONObject；文本为空时返回 null，格式错误时抛出 FormatException
        /// </summary>
        public static JSONObject DeserializeObject(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return null;
            }
            int pos = 0;
            SkipWhite(text, ref pos);
            JSONObject obj = ReadObject(text, ref pos);
            SkipWhite(text, ref pos);
            // Anything but whitespace after the closing brace is rejected, e.g. "{} x" fails with
            // position 3.
            if (pos != text.Length)
            {
                throw new FormatException("JSON: " + pos.ToString());
            }
            return obj;
        }

        private static void SkipWhite(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        private static void Expect(string text, ref int pos, char c)
        {
            SkipWhite(text, ref pos);
            if (pos >= text.Length || text[pos] != c)
            {
                throw new FormatException("JSON: '" + c + "' " + pos.ToString());
            }
            pos++;
        }

        private static JSONObject ReadObject(string text, ref int pos)
        {
            JSONObject obj = new JSONObject();
            Expect(text, ref pos, '{');
            SkipWhite(text, ref pos);
            // An empty object is handled here because the loop below always reads a key first.
            if (pos < text.Length && text[pos] == '}')
            {
                pos++;
                return obj;
            }
            while (true)
            {
                SkipWhite(text, ref pos);
                string key = ReadString(text, ref pos);
                Expect(text, ref pos, ':');
                obj[key] = ReadValue(text, ref pos);
                SkipWhite(text, ref pos);
                // A comma continues with the next member and anything else must be the closing
                // brace; a trailing comma before the brace fails because ReadString then expects a
                // quote.
                if (pos < text.Length && text[pos] == ',')
                {
                    pos++;
                    continue;
                }
                Expect(text, ref pos, '}');
                return obj;
            }
        }

        private static List<object> ReadArray(string text, ref int pos)
        {
            List<object> list = new List<object>();
            Expect(text, ref pos, '[');
            SkipWhite(text, ref pos);
            if (pos < text.Length && text[pos] == ']')
            {
                pos++;
                return list;
            }
            while (true)
            {
                list.Add(ReadValue(text, ref pos));
                SkipWhite(text, ref pos);
                if (pos < text.Length && text[pos] == ',')
                {
                    pos++;
                    continue;
                }
                Expect(text, ref pos, ']');
                return list;
            }
        }

        private static object ReadValue(string text, ref int pos)
        {
            SkipWhite(text, ref pos);
            if (pos >= text.Length)
            {
                throw new FormatException("JSON: " + pos.ToString());
            }
            char c = text[pos];
            if (c == '{')
            {
                return ReadObject(text, ref pos);
            }
            if (c == '[')
            {
                return ReadArray(text, ref pos);
            }
            if (c == '"')
            {
                return ReadString(text, ref pos);
            }
            // Literals are matched on their leading characters at pos, and pos then moves past
            // exactly that many.
            if (string.CompareOrdinal(text, pos, "true", 0, 4) == 0)
            {
                pos += 4;
                return true;
            }
            if (string.CompareOrdinal(text, pos, "false", 0, 5) == 0)
            {
                pos += 5;
                return false;
            }
            if (string.CompareOrdinal(text, pos, "null", 0, 4) == 0)
            {
                pos += 4;
                return null;
            }
            int start = pos;
            // A number is the longest run of sign, digit, point and exponent characters and is
            // always returned as a double; an invalid or empty run makes double.Parse throw
            // FormatException.
            while (pos < text.Length && "+-0123456789.eE".IndexOf(text[pos]) >= 0)
            {
                pos++;
            }
            return double.Parse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string ReadString(string text, ref int pos)
        {
            Expect(text, ref pos, '"');
            StringBuilder sb = new StringBuilder();
            while (pos < text.Length)
            {
                // Characters other than a quote or a backslash are copied as they are.
                char c = text[pos++];
                if (c == '"')
                {
                    return sb.ToString();
                }
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                // A backslash at the very end leaves the loop and reaches the exception below.
                if (pos >= text.Length)
                {
                    break;
                }
                char e = text[pos++];
                switch (e)
                {
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        sb.Append((char)int.Parse(text.Substring(pos, 4), NumberStyles.HexNumber));
                        pos += 4;
                        break;
                    // Other escaped characters, including quote, backslash and slash, are appended
                    // as the character itself.
                    default: sb.Append(e); break;
                }
            }
            // Reached when the text ends before the closing quote.
            throw new FormatException("JSON: " + pos.ToString());
        }
    }
}
