// Stand-in for the maker's framework (not available): written from this project's callers.
namespace arvato.WebFrame.Infrastructure.Data
{
    public class QueryParameters
    {
        public int page { get; set; }

        public int rows { get; set; }

        public string sort { get; set; }

        public string order { get; set; }
    }
}
