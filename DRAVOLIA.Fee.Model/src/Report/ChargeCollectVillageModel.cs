/*
 * Holds one collection-history report row for a village, building, house and fee item in a
 * statistics period. It stores receivable, payment, prepayment and refund amounts, and six derived
 * totals are built from them. Each derived total returns its formula until its setter is called;
 * from then on it returns the assigned value, even if the amounts later change. The setters take a
 * non-nullable decimal, so once a total is set it cannot go back to its formula.
 * AllRecTotalBalance is built from the three balance properties, so overriding any of those also
 * changes it. HouseAndOwner here is a plain stored string, not computed.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 费用收缴历史表Model
    /// </summary>
    public class ChargeCollectVillageModel
    {
        /// <summary>
        /// 园区ID
        /// </summary>
        public virtual Guid? VillageID { get; set; }

        /// <summary>
        /// 园区名称
        /// </summary>
        public virtual string VillageName { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public virtual Guid? BuildingID { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public virtual string BuildingName { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public virtual Guid? HouseID { get; set; }

        /// <summary>
        /// 门牌号
        /// </summary>
        public virtual string HouseNo { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public virtual string OwnerName { get; set; }

        /// <summary>
        /// 费目ID
        /// </summary>
        public virtual Guid? ItemID { get; set; }

        /// <summary>
        /// 费目名称
        /// </summary>
        public virtual string ItemName { get; set; }

        /// <summary>
        /// 统计周期
        /// </summary>
        public virtual string StatCostPeriod { get; set; }

        /// <summary>
        /// 收费方式
        /// </summary>
        public virtual string StatWay { get; set; }

        /// <summary>
        /// 本年应收
        /// </summary>
        public virtual decimal CurYearAllRec { get; set; }

        /// <summary>
        /// 同期往年应收
        /// </summary>
        public virtual decimal HisYearRec { get; set; }

        /// <summary>
        /// 同期往年应收调整
        /// </summary>
        public virtual decimal HisYearRecAdj { get; set; }

        /// <summary>
        /// 本年应收费用
        /// </summary>
        public virtual decimal CurRecFee { get; set; }

        /// <summary>
        /// 本年应收费用调整
        /// </summary>
        public virtual decimal CurRecFeeAdj { get; set; }

        /// <summary>
        /// 本年滞纳金
        /// </summary>
        public virtual decimal RecLateFee { get; set; }

        /// <summary>
        /// 往年实收
        /// </summary>
        public virtual decimal PayHisYearRec { get; set; }

        /// <summary>
        /// 本年实收
        /// </summary>
        public virtual decimal PayCurYearRec { get; set; }

        /// <summary>
        /// 以前年占用预存
        /// </summary>
        public virtual decimal HisYearPrepay { get; set; }

        /// <summary>
        /// 本年非当月占用预存
        /// </summary>
        public virtual decimal NotCurDatePrepay { get; set; }

        /// <summary>
        /// 跨年度占用预存
        /// </summary>
        public virtual decimal LateYearPrepay { get; set; }

        /// <summary>
        /// 以前年退费
        /// </summary>
        public virtual decimal HisRefundFee { get; set; }

        /// <summary>
        /// 以前滞纳金退款
        /// </summary>
        public virtual decimal HisRefundLateFee { get; set; }

        /// <summary>
        /// 本年退费
        /// </summary>
        public virtual decimal CurRefundFee { get; set; }

        /// <summary>
        /// 本年滞纳金退款
        /// </summary>
        public virtual decimal CurRefundLateFee { get; set; }

        /// <summary>
        /// 退费金额
        /// </summary>
        public virtual decimal RefundFee { get; set; }

        /// <summary>
        /// 实收滞纳金
        /// </summary>
        public virtual decimal PayLateFee { get; set; }

        /// <summary>
        /// 是否已做快照
        /// </summary>
        public virtual int? IsSnapshot { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public virtual DateTime? StatDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdatedTime { get; set; }

        /// <summary>
        /// 房屋业主
        /// </summary>
        public string HouseAndOwner { get; set; }

        #region 与页面显示一致的报表添加字段

        /// <summary>
        /// 本年当月应收
        /// </summary>
        public virtual decimal CurRecMonthFee { get; set; }

        /// <summary>
        /// 本年当月应收调整
        /// </summary>
        public virtual decimal CurRecMonthFeeAdj { get; set; }

        /// <summary>
        /// 退款/本年当月实收
        /// </summary>
        public virtual decimal RefundPayCurYearRec { get; set; }

        public virtual decimal RefundPayCurYearRecFee { get; set; }

        /// <summary>
        /// 往年预存款/跨年度退款
        /// </summary>
        public virtual decimal LateYearPrepayRefund { get; set; }

        /// <summary>
        /// 本年预存款冲销
        /// </summary>
        public virtual decimal CurPrepayRevise { get; set; }

        /// <summary>
        /// 滞纳金调整
        /// </summary>
        public virtual decimal LateRecFeeAdj { get; set; }

        /// <summary>
        /// 本年当月调整应收费用
        /// </summary>
        public virtual decimal CurMonthAdjYearRec { get; set; }

        /// <summary>
        /// 本年当月调整应收滞纳金
        /// </summary>
        public virtual decimal CurMonthAdjPreYearRec { get; set; }

        /// <summary>
        /// 本年当月实收费用
        /// </summary>
        public virtual decimal PayCurMonthRec { get; set; }

        /// <summary>
        /// 本年当月退款
        /// </summary>
        public virtual decimal CurMonthRefundFee { get; set; }

        /// <summary>
        /// Returns the current-year fee, its adjustment, the late fee, and the prior-year
        /// receivable with its adjustment. For example, 200 + 0 + 12 + 100 + (-10) = 302, unless a
        /// value has been assigned.
        /// </summary>
        public decimal RecTotal
        {
            get
            {
                if (recTotal == null)
                {
                    return CurRecFee + CurRecFeeAdj + RecLateFee + HisYearRec + HisYearRecAdj;
                }
                return recTotal.GetValueOrDefault();
            }
            set
            {
                recTotal = value;
            }
        }
        /// <summary>
        /// Stays null until RecTotal is set. While null, the getter computes the total.
        /// </summary>
        private decimal? recTotal = null;

        /// <summary>
        /// Returns the sum of prior-year and current-year payments, all three prepayment amounts,
        /// RefundFee and PayLateFee, with each term added, unless a value has been assigned.
        /// </summary>
        public decimal PayTotal
        {
            get
            {
                if (payTotal == null)
                {
                    return PayHisYearRec + PayCurYearRec + HisYearPrepay + NotCurDatePrepay + LateYearPrepay + RefundFee + PayLateFee;
                }
                return payTotal.GetValueOrDefault();
            }
            set
            {
                payTotal = value;
            }
        }
        /// <summary>
        /// Stays null until PayTotal is set. While null, the getter computes the total.
        /// </summary>
        private decimal? payTotal = null;
        /// <summary>
        /// Prior-year receivable plus its adjustment, minus prior-year payments and prior-year
        /// refunds. For example, 100 + (-10) - 60 - 5 = 25.
        /// </summary>
        public decimal HisYearBalance
        {
            get
            {
                if (hisYearBalance == null)
                {
                    return HisYearRec + HisYearRecAdj - PayHisYearRec - HisRefundFee;
                }
                return hisYearBalance.GetValueOrDefault();
            }
            set
            {
                hisYearBalance = value;
            }
        }
        /// <summary>
        /// Stays null until HisYearBalance is set. Setting it also changes AllRecTotalBalance.
        /// </summary>
        private decimal? hisYearBalance = null;
        /// <summary>
        /// Current-year fee plus its adjustment, minus current-year payments and
        /// RefundPayCurYearRec. For example, 200 + 0 - 150 - 20 = 30.
        /// </summary>
        public decimal CurCPRecBalance
        {
            get
            {
                if (curCPRecBalance == null)
                {
                    return CurRecFee + CurRecFeeAdj - PayCurYearRec - RefundPayCurYearRec;
                }
                return curCPRecBalance.GetValueOrDefault();
            }
            set
            {
                curCPRecBalance = value;
            }
        }
        /// <summary>
        /// Stays null until CurCPRecBalance is set. Setting it also changes AllRecTotalBalance.
        /// </summary>
        private decimal? curCPRecBalance = null;
        /// <summary>
        /// Receivable late fee minus paid late fee. For example, 12 - 10 = 2.
        /// </summary>
        public decimal LateFeeRecBalance
        {
            get
            {
                if (lateFeeRecBalance == null)
                {
                    return RecLateFee - PayLateFee;
                }
                return lateFeeRecBalance.GetValueOrDefault();
            }
            set
            {
                lateFeeRecBalance = value;
            }
        }
        /// <summary>
        /// Stays null until LateFeeRecBalance is set. Setting it also changes AllRecTotalBalance.
        /// </summary>
        private decimal? lateFeeRecBalance = null;

        /// <summary>
        /// Adds the three balances through their properties, so any value assigned to one of them
        /// is used. With the examples above the result is 25 + 30 + 2 = 57. If HisYearBalance had
        /// been set to 40, the result would be 72.
        /// </summary>
        public decimal AllRecTotalBalance
        {
            get
            {
                if (allRecTotalBalance == null)
                {
                    return HisYearBalance + CurCPRecBalance + LateFeeRecBalance;
                }
                return allRecTotalBalance.GetValueOrDefault();
            }
            set
            {
                allRecTotalBalance = value;
            }
        }
        /// <summary>
        /// Stays null until AllRecTotalBalance is set. Once set, the balance properties no longer
        /// affect it.
        /// </summary>
        private decimal? allRecTotalBalance = null;
        #endregion
    }
}
