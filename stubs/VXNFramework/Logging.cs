// Stand-in for the maker's framework (VXNFramework.Logging.VXNLog), written from the program's callers.
using System;
using System.IO;
using System.Reflection;
using VXNFramework.Apps;

namespace VXNFramework.Logging
{
    public static class VXNLog
    {
        public static bool SilentMode { get; set; }

        /// <summary>Appends a line to error.log in the program's per-user folder, and to stderr unless silent.</summary>
        public static void Fatal(Exception e, string message)
        {
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} FATAL {message} {e}";
            if (!SilentMode)
            {
                Console.Error.WriteLine(line);
            }
            string folder = VXNConfigManagerLegacy.UserFolder(Assembly.GetEntryAssembly() ?? typeof(VXNLog).Assembly);
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "error.log"), line + Environment.NewLine);
        }
    }
}
