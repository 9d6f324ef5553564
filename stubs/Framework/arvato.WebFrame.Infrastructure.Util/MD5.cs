// Stand-in for the maker's framework (not available): written from this project's callers.
using System.Linq;
using System.Text;

namespace arvato.WebFrame.Infrastructure.Util
{
    public static class MD5
    {
        /// <summary>MD5 of the UTF-8 text as lowercase hex.</summary>
        public static string MD5Encrypt(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
    }
}
