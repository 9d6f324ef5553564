// Stand-in for the maker's framework (not available): written from this project's callers.
using System;

namespace arvato.WebFrame.Infrastructure.Util
{
    public static class DirectoryUtils
    {
        /// <summary>The program's folder (Resources, Temps, RdlcTemplet live under it), without a trailing separator.</summary>
        public static string RootDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }
    }
}
