// Stand-in for the maker's framework (not available): written from this project's callers.
using System;

namespace arvato.WebFrame.Infrastructure
{
    /// <summary>An error whose message is meant for the user.</summary>
    public class KnownException : Exception
    {
        public KnownException(string message) : base(message) { }
    }
}
