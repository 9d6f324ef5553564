using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 系统操作记录表实体
    /// </summary>
    [Table("handled_data")]
    public class HandledData : RowVersion_DTO
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Stored as the enum's integer value.
        /// </summary>
        public EnumDataType EnumDataType { get; set; }
    }

    /// <summary>
    /// The numbers are persisted, so existing members must keep their values. Unknown = 0 is what a
    /// zero column maps to.
    /// </summary>
    public enum EnumDataType {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// SQL语句
        /// </summary>
        SQL = 1,

        /// <summary>
        /// SQL执行结果
        /// </summary>
        SQLResult=2,

        /// <summary>
        /// 代码逻辑
        /// </summary>
        Loginc=3
    }
}
