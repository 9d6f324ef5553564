/*
 * Stores one key/value setting with a description in sys_config. IsEnabled reads and writes the
 * column named IsUsing.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_config")]
    public class SysConfig : RowVersion_DTO
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }

        [Column("IsUsing")]
        public bool IsEnabled { get; set; }
    }
}
