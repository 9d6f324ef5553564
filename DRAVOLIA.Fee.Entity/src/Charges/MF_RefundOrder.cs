/*
 * Maps table charg_MF_RefundOrder. Each row is a refund order for a village, with payer and
 * refunder bank details, an amount, a reason, a creation time, a State string and send tracking.
 * Its fields match MF_CorrectionList except for the Sh groups and the name of the number field.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 退款清单
    /// </summary>
    [Table("charg_MF_RefundOrder")]
    public class MF_RefundOrder : RowVersion_DTO
    {
        public string RefundOrder_No { get; set; }
        public string PayBankNo { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Control_Unit { get; set; }
        public string Cashier { get; set; }
        public string Cashier_BankNo { get; set; }
        public string Cashier_Bank { get; set; }

        /// <summary>
        /// Non-nullable decimal, so an unset amount reads as 0.
        /// </summary>
        public decimal RefundOrder_Amt { get; set; }
        public string Refund_Resion { get; set; }
        public DateTime Create_Date { get; set; }
        public Guid VillageID { get; set; }
        public string VillageCode { get; set; }
        //待发起：Created提交号:Uncommit 处理中：Pending 平台已确认：ToBeTransfered 拒绝：Reject银行已退款：Failed  
        public string State { get; set; }

        //退款类型（预收款退预收）ForegiftToForegift
        public string refundType { get; set; }

        /// <summary>
        /// Send_Count starts at 0 on a new instance.
        /// </summary>
        public int Send_Count { get; set; }
        public string Send_State { get; set; }

    }
}
