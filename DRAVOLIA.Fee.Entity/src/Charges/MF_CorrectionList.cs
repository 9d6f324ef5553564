/*
 * Maps table MF_CorrectionList. Each row is a correction entry for one village, holding bank
 * numbers, the initiator, an amount, a reason, a State string and send tracking. State is free
 * text, so any of the values listed beside it, or any other string, can be stored.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 修正清单表
    /// </summary>
    [Table("MF_CorrectionList")]
    public class MF_CorrectionList : RowVersion_DTO
    {
        //回盘文件转账凭证编号
        public string BilNo { get; set; }
        //缴款行行号
        public string PayBankNo { get; set; }
        //缴费银行
        public string PayBank_No { get; set; }
        //资金类型
        public string Bank_Type { get; set; }
        //管理处或分公司
        public string Control_Unit { get; set; }
        //发起人
        public string Cashier { get; set; }
        //退款方开户行行号
        public string Cashier_BankNo { get; set; }
        //退款方开户行名称
        public string Cashier_Bank { get; set; }
        //退款金额
        public decimal RefundOrder_Amt { get; set; }
        //修正原因
        public string Refund_Resion { get; set; }
        //发起时间
        public DateTime Create_Date { get; set; }
        //小区id
        public Guid VillageID { get; set; }
        //小区编码
        public string VillageCode { get; set; }
        //待发起：Created提交号:Uncommit 处理中：Pending 平台已确认：ToBeTransfered 拒绝：Reject银行已修正：Failed  
        public string State { get; set; }
        /// <summary>
        /// ShMan, ShState, ShTme and ShReasion form one group of person, state, time and reason,
        /// and the ShT fields below repeat that shape.
        /// </summary>
        public string ShMan { get; set; }
        public string ShState { get; set; }
        /// <summary>
        /// Nullable, so this time stays null until it is set.
        /// </summary>
        public DateTime ? ShTme { get; set; }
        public string ShReasion { get; set; }
        public string ShTMan { get; set; }
        public string ShTState { get; set; }
        /// <summary>
        /// Also nullable, and set independently of ShTme.
        /// </summary>
        public DateTime ? ShTTme { get; set; }
        public string ShTReasion { get; set; }
        //修正类型
        public string refundType { get; set; }
        //发送次数
        public int Send_Count { get; set; }
        //发送状态
        public string Send_State { get; set; }
    }
}
