// Stand-in for the maker's framework (VXNFramework.Utilities: VXNFileUtil, VXNGlobalizationUtil), written from the program's callers.
using System.Globalization;
using System.Text;

namespace VXNFramework.Utilities
{
    public static class VXNFileUtil
    {
        /// <summary>Bytes the text takes as a UTF-8 file with its byte-order mark.</summary>
        public static long GetFileSizeFromText(string text)
        {
            return Encoding.UTF8.GetPreamble().Length + Encoding.UTF8.GetByteCount(text);
        }
    }

    public static class VXNGlobalizationUtil
    {
        public const string LANG_JP = "ja";

        public static string getLangCd()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
