using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// No unique constraint on Key is declared here, so the code writing rows has to keep keys
    /// unique.
    /// </summary>
    [Table("sys_run_sql")]
    public class SysRunSql:RowVersion_DTO
    {
        /// <summary>
        /// SQL语句标识唯一性
        /// </summary>
        public String Key { get; set; }

        /// <summary>
        /// sql语句
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// SQL语句类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// SQL语句的注释
        /// </summary>
        public string Note { get; set; }
    }
}
