using System.Globalization;

namespace App
{
    /// <summary>
    /// The program's own strings are hidden behind numeric ids. This returns the id itself as the
    /// opaque key of that string: resource files are keyed by it and no text is decoded.
    /// </summary>
    internal static class ResourceLoader
    {
        public static string LookupString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
