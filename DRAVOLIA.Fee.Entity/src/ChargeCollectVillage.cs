/*
 * Holds one row of the village charge-collection statistics stored in
 * report_chargecollect_village. Each row identifies a village, building, house, owner and charge
 * item, then holds decimal totals for receivables, adjustments, late fees, payments, prepayments
 * and refunds over the year, month and previous month. The populating constructor copies the
 * identifying fields from a ChargeVillage record and stamps the statistic period, method, snapshot
 * flag and date, while every amount starts at zero. HouseAndOwner is computed from HouseNo and
 * OwnerName and is not stored. The three navigation properties are bound through ForeignKey
 * attributes to VillageID, BuildingID and HouseID and are left out of JSON output.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    ///  统计Entity
    /// </summary>
    [Table("report_chargecollect_village")]
    public class ChargeCollectVillage : RowVersion_DTO
    {

        /// <summary>
        /// Leaves every field at its default, so code that creates instances without arguments,
        /// such as an ORM or a JSON deserializer, can still build a row.
        /// </summary>
        public ChargeCollectVillage()
        {
        }

        /// <summary>
        /// The parameters map one to one: curCostPeriod to StatCostPeriod, strStatWay to StatWay,
        /// iSnapshot to IsSnapshot and dtNow to StatDate. Receivable, LateFee and Payment on info
        /// are not read here, so every amount on the new row stays zero.
        /// </summary>
        public ChargeCollectVillage(ChargeVillage info, string curCostPeriod,string strStatWay,int iSnapshot,DateTime dtNow)
        {
            // OrgID is copied but marked NotMapped, so it stays on the in-memory object only and
            // is not written to the table.
            this.OrgID = info.OrgID;
            // ChargeVillage holds non-nullable Guids for village, building, house and item, and
            // they convert implicitly to the nullable Guids here. The copied IDs are therefore
            // never null; an unset source gives Guid.Empty.
            this.VillageID = info.VillageID;
            this.VillageNo = info.VillageNo;
            this.VillageName = info.VillageName;
            this.BuildingID = info.BuildingID;
            this.BuildingNo = info.BuildingNo;
            this.BuildingName = info.BuildingName;
            this.HouseID = info.HouseID;
            this.HouseNo = info.HouseNo;
            this.OwnerName = info.OwnerName;
            this.ItemID = info.ItemID;
            this.ItemCode = info.ItemCode;
            this.ItemName = info.ItemName;
            // The period text is stored exactly as given, and no format check is made here.
            this.StatCostPeriod = curCostPeriod;
            this.StatWay = strStatWay;
            this.IsSnapshot = iSnapshot;
            // StatDate takes the time passed in rather than reading the clock, so all rows built
            // in one run can share one timestamp.
            this.StatDate = dtNow;
        }

        #region 应收
        /// <summary>
        ///组织机构ID
        /// </summary>
        [NotMapped]
        public virtual Guid? OrgID { get; set; }

        /// <summary>
        /// Binds VillageID to the Village navigation property near the end of the class. BuildingID
        /// and HouseID are bound the same way to BuildingInfo and HouseInfo.
        /// </summary>
        [ForeignKey("Village")]
        public virtual Guid? VillageID { get; set; }

        public virtual string VillageNo { get; set; }

        public virtual string VillageName { get; set; }

        [ForeignKey("BuildingInfo")]
        public virtual Guid? BuildingID { get; set; }

        public virtual string BuildingNo { get; set; }

        public virtual string BuildingName { get; set; }

        [ForeignKey("HouseInfo")]
        public virtual Guid? HouseID { get; set; }

        public virtual string HouseNo { get; set; }

        /// <summary>
        /// 住户名
        /// </summary>
        public virtual string OwnerName { get; set; }

        /// <summary>
        /// ItemID has no ForeignKey attribute, so no navigation property is bound to it, unlike the
        /// village, building and house IDs.
        /// </summary>
        public virtual Guid? ItemID { get; set; }

        /// <summary>
        ///收费项目代码
        /// </summary>
        public virtual string ItemCode { get; set; }

        public virtual string ItemName { get; set; }

        /// <summary>
        /// 统计期间
        /// </summary>
        public virtual string StatCostPeriod { get; set; }

        /// <summary>
        /// 住户信息
        /// </summary>
        [NotMapped]
        public virtual string HouseAndOwner
        {
            get
            {
                // Starts from HouseNo alone and appends the owner only when one is present. For
                // example, HouseNo "A101" with OwnerName "Owner1" gives "A101-Owner1".
                string userInfo = this.HouseNo;
                // IsNullOrWhiteSpace rejects null, empty and blank owner names, so "A101" with an
                // owner of "  " stays "A101".
                if (!string.IsNullOrWhiteSpace(this.OwnerName))
                {
                    // A null HouseNo is treated as empty by the concatenation, which gives a
                    // leading dash such as "-Owner1".
                    userInfo = userInfo + "-" + this.OwnerName;
                }
                return userInfo;
            }
        }

        /// <summary>
        /// 统计方式
        /// </summary>
        public virtual string StatWay { get; set; }
        #endregion

        #region 收费信息

        /// <summary>
        /// 当年所有期间合计金额（含周期性）
        /// </summary>
        public virtual decimal CurYearAllRec { get; set; }

        /// <summary>
        /// 查询统计时间范围里以前的应收金额之和
        /// </summary>
        public virtual decimal HisYearRec { get; set; }

        /// <summary>
        /// 查询统计时间范围里以前的应收金额调整之和
        /// </summary>
        public virtual decimal HisYearRecAdj { get; set; }

        /// <summary>
        /// 当年所有期间合计应收金额(不含周期性)
        /// </summary>
        public virtual decimal CurRecFee { get; set; }

        /// <summary>
        /// 当年所有期间合计调整应收金额(不含周期性)
        /// </summary>
        public virtual decimal CurRecFeeAdj { get; set; }

        /// <summary>
        /// 当年所有期间合计调整滞纳金
        /// </summary>
        public virtual decimal LateRecFeeAdj { get; set; }

        /// <summary>
        /// 当月生成的应收金额合计
        /// </summary>
        public virtual decimal CurRecMonthFee { get; set; }

        /// <summary>
        /// 当月生成的应收调整金额合计
        /// </summary>
        public virtual decimal CurRecMonthFeeAdj { get; set; }

        /// <summary>
        /// 当月调整前一年的应收合计金额
        /// </summary>
        public virtual decimal CurMonthAdjPreYearRec { get; set; }

        /// <summary>
        /// 当月调整本年的应收合计金额
        /// </summary>
        public virtual decimal CurMonthAdjYearRec { get; set; }

        /// <summary>
        /// 当年累计的滞纳金
        /// </summary>
        public virtual decimal RecLateFee { get; set; }

        /// <summary>
        /// 统计前往年实收的合计金额
        /// </summary>
        public virtual decimal PayHisYearRec { get; set; }

        /// <summary>
        /// 统计当年实收的合计金额
        /// </summary>
        public virtual decimal PayCurYearRec { get; set; }

        /// <summary>
        /// 被退款之前当年的实收金额合计
        /// </summary>
        public virtual decimal RefundPayCurYearRec { get; set; }

        /// <summary>
        /// 当年累计的实收退款滞纳金
        /// </summary>
        public virtual decimal RefundPayCurYearRecFee { get; set; }

        /// <summary>
        /// 以前年度的预收款
        /// </summary>
        public virtual decimal HisYearPrepay { get; set; }

        /// <summary>
        /// 当年统计时间之前的预收款
        /// </summary>
        public virtual decimal NotCurDatePrepay { get; set; }

        /// <summary>
        /// 当年统计时间之后的预收款
        /// </summary>
        public virtual decimal LateYearPrepay { get; set; }

        /// <summary>
        /// 以前年度实际核销退款金额
        /// </summary>
        public virtual decimal HisRefundFee { get; set; }

        /// <summary>
        /// 以前年度实际核销滞纳金
        /// </summary>
        public virtual decimal HisRefundLateFee { get; set; }

        /// <summary>
        /// 当年退款制冷金额
        /// </summary>
        public virtual decimal CurRefundFee { get; set; }

        /// <summary>
        /// 统计时间日期之后的预收款的核销
        /// </summary>
        public virtual decimal LateYearPrepayRefund { get; set; }

        /// <summary>
        /// 当年预收冲账的金额
        /// </summary>
        public virtual decimal CurPrepayRevise { get; set; }

        /// <summary>
        /// 退款核销的滞纳金金额
        /// </summary>
        public virtual decimal CurRefundLateFee { get; set; }

        /// <summary>
        /// 实际退款金额
        /// </summary>
        public virtual decimal RefundFee { get; set; }

        /// <summary>
        /// 实际收的滞纳金合计
        /// </summary>
        public virtual decimal PayLateFee { get; set; }

        /// <summary>
        /// 是否快照数据
        /// </summary>
        public virtual int IsSnapshot { get; set; }

        /// <summary>
        ///应收款
        /// </summary>
        public virtual decimal Receivable { get; set; }

        #endregion

        /// <summary>
        ///当月生成的滞纳金合计
        /// </summary>
        public virtual decimal CurMonthLateFee { get; set; }

        /// <summary>
        ///当月实收的金额合计
        /// </summary>
        public virtual decimal PayCurMonthRec { get; set; }

        /// <summary>
        ///当月退款金额
        /// </summary>
        public virtual decimal CurMonthRefundFee { get; set; }

        /// <summary>
        ///当月应收调整金额合计
        /// </summary>
        public virtual decimal CurMonthRecFeeAdj { get; set; }

        /// <summary>
        ///当月滞纳金金额应收调整金额合计
        /// </summary>
        public virtual decimal CurMonthLateFeeAdj { get; set; }

        /// <summary>
        ///当月实收滞纳金的金额合计
        /// </summary>
        public virtual decimal PayCurMonthLateFee { get; set; }

        /// <summary>
        /// The backing field starts at 0, so a new row reports zero instead of null, but setting
        /// the property to null still stores null. The other five previous-month fields below
        /// follow the same pattern, and unlike the other properties they are not virtual.
        /// </summary>
        private Decimal? preMonthLateFee = 0;
        /// <summary>
        ///上月生成的滞纳金
        /// </summary>
        public Decimal? PreMonthLateFee {
            get { return preMonthLateFee; }
            set { preMonthLateFee = value; }
        }

        private Decimal? payPreMonthRec = 0;
        /// <summary>
        ///本月统计上月收款
        /// </summary>
        public Decimal? PayPreMonthRec {
            get { return payPreMonthRec; }
            set { payPreMonthRec = value; }
        }

        private Decimal? preMonthRefundFee = 0;
        /// <summary>
        ///上月退款
        /// </summary>
        public Decimal? PreMonthRefundFee {
            get { return preMonthRefundFee; }
            set { preMonthRefundFee = value; }
        }

        private Decimal? preMonthRecFeeAdj = 0;
        /// <summary>
        ///上月应收调整金额
        /// </summary>
        public Decimal? PreMonthRecFeeAdj {
            get { return preMonthRecFeeAdj; }
            set { preMonthRecFeeAdj = value; }
        }

        private Decimal? preMonthLateFeeAdj = 0;
        /// <summary>
        ///上月滞纳金调整
        /// </summary>
        public Decimal? PreMonthLateFeeAdj {
            get { return preMonthLateFeeAdj; }
            set { preMonthLateFeeAdj = value; }
        }

        private Decimal? payPreMonthLateFee = 0;
        /// <summary>
        ///本月统计上月收款产生的滞纳金
        /// </summary>
        public Decimal? PayPreMonthLateFee {
            get { return payPreMonthLateFee; }
            set { payPreMonthLateFee = value; }
        }

        /// <summary>
        /// 统计日期，用于各种统计结果取数
        /// </summary>
        public virtual DateTime? StatDate { get; set; }

        /// <summary>
        /// JsonIgnore keeps the navigation objects out of serialized output. Only the IDs and the
        /// copied number and name columns travel with the row.
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }

        [JsonIgnore]
        public virtual BuildingInfo BuildingInfo { get; set; }

        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
    }
}
