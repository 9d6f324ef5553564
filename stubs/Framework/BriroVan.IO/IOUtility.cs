// Stand-in for the maker's framework (not available): written from this project's callers.
using System.IO;
using System.Text;

namespace BriroVan.IO
{
    public static class IOUtility
    {
        public static void EnsureDirectoryExists(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        public static string ReadAsString(string fileName)
        {
            return File.ReadAllText(fileName, Encoding.UTF8);
        }

        public static void SaveStringToFile(string fileName, string content)
        {
            string directory = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(directory))
                EnsureDirectoryExists(directory);
            File.WriteAllText(fileName, content, Encoding.UTF8);
        }
    }
}
