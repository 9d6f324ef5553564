namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// The Total properties add adjustments, refunds and offsets to the base amount as stored, so
    /// refunds must arrive already negative to reduce it.
    /// </summary>
    public class EasSfyFeeBalanceModel
    {
        /// <summary>
        /// 收费项目编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 期初应收款
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 期初调整金额
        /// </summary>
        public decimal ReceivableAdj { get; set; }

        /// <summary>
        /// 期初已收预收款
        /// </summary>
        public decimal PreFee { get; set; }

        /// <summary>
        /// 期初已收本期应收款
        /// </summary>
        public decimal PayFee { get; set; }

        /// <summary>
        /// 期初已收临时收款
        /// </summary>
        public decimal TmpFee { get; set; }

        /// <summary>
        /// 期初已收往期欠款
        /// </summary>
        public decimal FrgFee { get; set; }

        /// <summary>
        /// 预收调整
        /// </summary>
        public decimal PreAdj { get; set; }

        /// <summary>
        /// 本期调整
        /// </summary>
        public decimal PayAdj { get; set; }

        /// <summary>
        /// 临时调整
        /// </summary>
        public decimal TmpAdj { get; set; }

        /// <summary>
        /// 往期调整
        /// </summary>
        public decimal FrgAdj { get; set; }

        /// <summary>
        /// 预收退款
        /// </summary>
        public decimal PreRef { get; set; }

        /// <summary>
        /// 本期退费
        /// </summary>
        public decimal PayRef { get; set; }

        /// <summary>
        /// 临时退费
        /// </summary>
        public decimal TmpRef { get; set; }

        /// <summary>
        /// 往期退费
        /// </summary>
        public decimal FrgRef { get; set; }

        /// <summary>
        /// 预收冲抵
        /// </summary>
        public decimal PreFix { get; set; }

        /// <summary>
        /// 本期冲抵
        /// </summary>
        public decimal PayFix { get; set; }

        /// <summary>
        /// 临时冲抵
        /// </summary>
        public decimal TmpFix { get; set; }

        /// <summary>
        /// 往期冲抵
        /// </summary>
        public decimal FrgFix { get; set; }

        /// <summary>
        /// 预收合计（=期初已收预收款+预收调整+预收退款+预收冲抵）
        /// </summary>
        public decimal PreTotal { get { return this.PreFee + this.PreAdj + this.PreRef + this.PreFix; } }

        /// <summary>
        /// 本期合计（=期初已收本期应收款+本期调整+本期退费+本期冲抵）
        /// </summary>
        public decimal PayTotal { get { return this.PayFee + this.PayAdj + this.PayRef + this.PayFix; } }

        /// <summary>
        /// 临时合计（=期初已收临时收款+临时调整+临时退费+临时冲抵）
        /// </summary>
        public decimal TmpTotal { get { return this.TmpFee + this.TmpAdj + this.TmpRef + this.TmpFix; } }

        /// <summary>
        /// 往期合计（=期初已收往期欠款+往期调整+往期退费+往期冲抵）
        /// </summary>
        public decimal FrgTotal { get { return this.FrgFee + this.FrgAdj + this.FrgRef + this.FrgFix; } }

    }
}
