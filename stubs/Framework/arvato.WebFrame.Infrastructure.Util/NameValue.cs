// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Util
{
    public class NameValue<T>
    {
        public string Name { get; set; }

        public T Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
