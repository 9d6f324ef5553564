// Stand-in for the maker's framework (not available): written from this project's callers.
using System;

namespace arvato.WebFrame.Infrastructure.Unity
{
    /// <summary>Registers every concrete class derived from the marked class; MapToSelf maps each to itself.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class InheritedRegistAttribute : Attribute
    {
        public bool MapToSelf { get; set; }
    }
}
