// Stand-in for the Visual Basic runtime's Strings module (Microsoft.VisualBasic.dll, not shipped by Debian's mono):
// Mid as Visual Basic defines it; StrConv's Chinese conversions need Windows' LCMapString, so they hand the text back as it is.
using System;

namespace Microsoft.VisualBasic
{
    public enum VbStrConv
    {
        None = 0,
        SimplifiedChinese = 256,
        TraditionalChinese = 512
    }

    public static class Strings
    {
        /// <summary>Length characters from the 1-based Start; fewer at the end of the string.</summary>
        public static string Mid(string str, int Start, int Length)
        {
            if (Start < 1 || Length < 0)
            {
                throw new ArgumentException("Start must be at least 1 and Length not negative");
            }
            if (str == null || Start > str.Length)
            {
                return "";
            }
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }

        public static string StrConv(string str, VbStrConv Conversion, int LocaleID)
        {
            return str;
        }
    }
}
