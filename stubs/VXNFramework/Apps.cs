// Stand-in for the maker's framework (VXNFramework.Apps.VXNConfigManagerLegacy), written from the program's callers.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace VXNFramework.Apps
{
    /// <summary>Keeps one binary-serialized instance per type in the user's application-data folder.</summary>
    public static class VXNConfigManagerLegacy
    {
        /// <summary>The per-user folder of an assembly, looked up on every call.</summary>
        internal static string UserFolder(Assembly assembly)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), assembly.GetName().Name);
        }

        private static string FileOf(Type type)
        {
            return Path.Combine(UserFolder(type.Assembly), type.FullName + ".bin");
        }

        private static object Read(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>Reads the type's saved instance; throws when there is none.</summary>
        public static object LoadBIN(Type type)
        {
            return Read(FileOf(type));
        }

        /// <summary>Reads the file at path, or gives a new instance when there is no such file.</summary>
        public static object LoadBIN(string path, Type type)
        {
            return File.Exists(path) ? Read(path) : Activator.CreateInstance(type);
        }

        public static void SaveBIN(object value)
        {
            string file = FileOf(value.GetType());
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (FileStream stream = File.Create(file))
            {
                new BinaryFormatter().Serialize(stream, value);
            }
        }
    }
}
