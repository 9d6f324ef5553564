using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 财务科目
    /// </summary>
    [Table("financial_subject")]
    public class FinancialSubject : RowVersion_DTO
    {
        /// <summary>
        /// 科目代码
        /// </summary>
        public string FinancialSubjectNo { get; set; }
        /// <summary>
        /// 科目名称
        /// </summary>
        public string FinancialSubjectName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
