// Stand-in for the maker's framework (not available): written from this project's callers.
using System;

namespace arvato.WebFrame.Infrastructure.Unity
{
    /// <summary>Registers the class in the container under Type (the class itself when not given).</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class RegistAttribute : Attribute
    {
        public Type Type { get; set; }

        public EnumNameType NameType { get; set; }
    }
}
