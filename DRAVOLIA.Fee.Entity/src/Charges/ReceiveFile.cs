using System;
using DRAVOLIA.Fee.Entity.DataBase;
using System.ComponentModel.DataAnnotations.Schema;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// Uploaded file record linked to a village, a receive record and an owner by plain IDs without
    /// foreign key attributes.
    /// </summary>
    [Table("ReceiveFile")]
    /// <summary>
    ///业委会账户基本数据
    /// </summary>
    public class ReceiveFile : RowVersion_DTO
    {
        /// <summary>
        /// All links are nullable, so a file may be stored before it is attached to anything.
        /// </summary>
        public Guid? VillageID { set; get; }
        public Guid? ReceiveID { set; get; }
        public Guid? OwnerId { get; set; }
        public string OwnerName { get; set; }
        /// <summary>
        /// Holds the stored location of the uploaded file.
        /// </summary>
        public string FilePath { get; set; }
        ///业委会账单号
        /// </summary>
        public string BIL_NO { get; set; }
        ///备注
        /// </summary>
        public string REM { get; set; }
        /// <summary>
        ///审核金额
        /// </summary>
        public decimal? SureAmt { get; set; }
        /// <summary>
        ///财务确认金额
        /// </summary>
        public decimal? FinanceAmt { get; set; }
        /// <summary>
	    ///是否已汇总
	    /// </summary>
        public string IsHuiZong { get; set; }
        /// <summary>
        ///是否已确认
        /// </summary>
        public string IsSure { get; set; }
        /// <summary>
        ///是否已发生
        /// </summary>
        public string IsSservice { get; set; }
    }
}
