// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.ComponentModel.DataAnnotations;

namespace arvato.WebFrame.Infrastructure.Data
{
    public class DTO
    {
        [Key]
        public Guid ID { get; set; }

        public string CreatedUser { get; set; }

        public DateTime? CreatedTime { get; set; }

        public string UpdatedUser { get; set; }

        public bool GcFlag { get; set; }
    }
}
