// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Data
{
    /// <summary>A service's answer carrying a value of type T; the program's callers read none of its members.</summary>
    public class ReturnResult<T>
    {
    }
}
