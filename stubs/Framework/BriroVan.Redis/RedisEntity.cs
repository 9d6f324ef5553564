// Stand-in for the maker's framework (not available): written from this project's callers.
using System;

namespace BriroVan.Redis
{
    public class RedisEntity
    {
        public Guid ID { get; set; }
    }
}
