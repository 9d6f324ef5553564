// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Data
{
    /// <summary>Repository of one kind of record; this program's callers only name the type.</summary>
    public interface IRepository<T> where T : DTO, new()
    {
    }
}
