/*
 * Maps a link row between one financial subject and one charge item. Both keys are non-nullable
 * Guids, so every row needs both, and neither navigation is written to JSON.
 */
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 科目费项信息
    /// </summary>   
    [Table("financial_subject_info")]
    public class FinancialSubjectInfo : RowVersion_DTO
    {
        /// <summary>
        /// 财务科目
        /// </summary>
        [ForeignKey("FinancialSubject")]
        public Guid FinancialSubjectId { get; set; }
        /// <summary>
        /// 收费费项
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid ChargItemId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Resolved through FinancialSubjectId by the ForeignKey attribute on that key.
        /// </summary>
        [JsonIgnore]
        public virtual FinancialSubject FinancialSubject { get; set; }
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
    }
}
