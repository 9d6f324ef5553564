/*
 * Base entity that adds creator and updater IDs and two database-generated timestamps to DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// Because RowVersion is marked ConcurrencyCheck, Entity Framework adds its loaded value to
    /// update and delete conditions and throws a concurrency exception when no row matches. Both
    /// timestamps are Identity-generated, so values set in code are not sent on insert.
    /// </summary>
    public class RowVersion_DTO : DTO
    {
        /// <summary>
        /// 更新人id
        /// </summary>
        public Guid? UpdatedUserId { get; set; }
        /// <summary>
        /// 创建人id
        /// </summary>
        public Guid? CreatedUserId { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [ConcurrencyCheck]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public DateTime RowVersion { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public DateTime RowTime
        {
            get;
            set;
        }
    }
}
