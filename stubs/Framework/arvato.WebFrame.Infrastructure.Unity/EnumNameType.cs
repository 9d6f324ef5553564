// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Unity
{
    /// <summary>Name under which a class is registered: none (default registration) or its class name.</summary>
    public enum EnumNameType
    {
        None,
        Name,
        TypeName
    }
}
