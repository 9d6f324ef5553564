// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Data
{
    /// <summary>A set of business services used together; the program's callers use only the services.</summary>
    public interface IUnitOfWork
    {
    }
}
