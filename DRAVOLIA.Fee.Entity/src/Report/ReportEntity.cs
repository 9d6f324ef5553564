/*
 * Defines Entity Framework rows for precomputed report data: house-level and village-level
 * collection-rate rows, prepayment summaries, deposit summaries, and finance and
 * property-management charge summaries. The summaries are keyed by nullable village, building,
 * house, owner and charge item IDs plus a cost period. All classes except ReportCssPeriod inherit
 * RowVersion_DTO; ReportCssPeriod keeps its own identity key. Every navigation property is
 * excluded from JSON, so serialized rows carry IDs and plain values, and VillagForegiftSummary
 * also outputs its computed Balance and name properties.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity.Report
{
    /// <summary>
    /// 预留归集明细表-房间
    /// </summary>
    [Table("report_predictioncollect_village")]
    public class PredictionCollectVillage : RowVersion_DTO
    {
        public virtual Guid? SysOrgId { get; set; }//公司Id

        public virtual Guid? VillageID { get; set; }

        public virtual string VillageNo { get; set; }//小区编号

        public virtual string VillageName { get; set; }//小区名称        
 
        public virtual Guid? BuildingID { get; set; }

        public virtual string BuildingNo { get; set; }//单幢编号

        public virtual string BuildingName { get; set; }//单幢名称

        public virtual Guid? HouseID { get; set; }

        public virtual string HouseNo { get; set; }//房屋编号

        public virtual string OwnerName { get; set; }//业主姓名

        public virtual Guid? ItemID { get; set; }

        public virtual string ItemCode { get; set; }//费项编号

        public virtual string ItemName { get; set; }//费项名称

        public virtual string StatWay { get; set; }//归集计算公式

        public virtual string StatCostPeriod { get; set; }

        public virtual decimal? CurHisYearAllRec { get; set; }//当年以前的实际归集率

        public virtual decimal? CurYearAllRec { get; set; }//预计当年归集率

        /// <summary>
        /// Builds a colon-joined key from village, house, item, formula and period, leaving out
        /// SysOrgId, BuildingID and the name fields. A null Guid? formats as empty text, so
        /// VillageID null, HouseID h, ItemID i, StatWay "A" and StatCostPeriod "P1" give
        /// ":h:i:A:P1". Rows that agree on these five parts yield equal keys.
        /// </summary>
        public string GetUnique()
        {
            return string.Format("{0}:{1}:{2}:{3}:{4}", VillageID, HouseID, ItemID, StatWay, StatCostPeriod);
        }
    }

    /// <summary>
    /// 预留归集明细表-房间
    /// </summary>
    [Table("report_preditioncollect_group")]
    public class PreditionCollectGroup : RowVersion_DTO
    {
        public virtual Guid? SysOrgId { get; set; }//公司Id

        public virtual Guid? VillageID { get; set; }

        public virtual string VillageNo { get; set; }//小区编号

        public virtual string VillageName { get; set; }//小区名称        

        public virtual Guid? ItemID { get; set; }

        public virtual string ItemCode { get; set; }//费项编号

        public virtual string ItemName { get; set; }//费项名称

        public virtual string StatCostPeriod { get; set; }

        public virtual string StatWay { get; set; }//归集计算公式

        public virtual decimal? CurHisYearAllRec { get; set; }//当年以前的实际归集率

        public virtual decimal? CurYearAllRec { get; set; }//预计当年归集率

        /// <summary>
        /// Uses the same scheme as the house-level key but without HouseID, giving four parts in
        /// the order village, item, formula, period. For example, village v, item i, StatWay "A"
        /// and period "P1" give "v:i:A:P1", and a null ItemID gives "v::A:P1".
        /// </summary>
        public string GetUnique()
        {
            return string.Format("{0}:{1}:{2}:{3}", VillageID,  ItemID, StatWay, StatCostPeriod);
        }
    }

    /// <summary>
    /// 预存统计表（小区、单款汇总）
    /// </summary>
    [Table("report_prepayment_summary")]
    public class PrepaymentSummary : RowVersion_DTO
    {
        /// <summary>
        /// Each ForeignKey attribute names the navigation property its ID backs. The IDs are
        /// nullable, so a summary row need not point at every level from village down to owner.
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageID { get; set; }

        [ForeignKey("BuildingInfo")]
        public Guid? BuildingID { get; set; }

        [ForeignKey("HouseInfo")]
        public Guid? HouseID { get; set; }

        [ForeignKey("Owner")]
        public Guid? OwnerID { get; set; }

        [ForeignKey("ChargItem")]
        public Guid? ChargeItemID { get; set; }

        public string CostPeriod { get; set; }

        public bool IsSnapshot { get; set; }

        public int Type { get; set; }
        public string StatWay { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 期初金额
        /// </summary>
        public decimal? PreTotal { get; set; }

        /// <summary>
        /// 预存金额（退款）
        /// </summary>
        public decimal? PreReturnFee1 { get; set; }

        /// <summary>
        /// 预存金额（往来中转）
        /// </summary>
        public decimal? PreReturnFee2 { get; set; }

        /// <summary>
        /// 抵费金额
        /// </summary>
        public decimal? PreUsedFee { get; set; }

        /// <summary>
        /// 欠费金额
        /// </summary>
        public decimal? PreBalance { get; set; }

        /// <summary>
        /// These navigations are JsonIgnore, so a serialized summary holds only the ID columns and
        /// amounts, not the related village, item, house, owner or building rows.
        /// </summary>
        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Village Village { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.ChargItem ChargItem { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.HouseInfo HouseInfo { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Owner Owner { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.BuildingInfo BuildingInfo { get; set; }
    }
    /// <summary>
    /// Does not inherit RowVersion_DTO, so none of that base's members apply here; the row is only
    /// an identity key, a village ID and an integer period.
    /// </summary>
    [Table("report_css_period")]
    public class ReportCssPeriod
    {
        /// <summary>
        /// DatabaseGeneratedOption.Identity makes the database assign Id on insert, so a new row is
        /// added with Id left at 0 and gets the generated value after saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// No ForeignKey attribute or navigation is declared for VillageId, so this class defines
        /// no relation to a village row.
        /// </summary>
        public Guid VillageId { get; set; }

        public int Period { get; set; }
    }

    /// <summary>
    /// 登录统计表（小区、费项汇总）
    /// </summary>
    [Table("report_foregift_village_summary")]
    public class VillagForegiftSummary : RowVersion_DTO
    {
        [ForeignKey("Village")]
        public Guid? VillageID { get; set; }

        [ForeignKey("ChargItem")]
        public Guid? ChargeItemID { get; set; }

        public string CostPeriod { get; set; }

        public bool IsSnapshot { get; set; }

        public DateTime CompletedTime { get; set; }

        /// <summary>
        /// 登录
        /// </summary>
        public decimal? ReceiveForegiftFee { get; set; }

        /// <summary>
        /// 退登费
        /// </summary>
        public decimal? ReturnForegiftFee { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        [NotMapped]
        public decimal? Balance
        {
            // Computed, not stored. A missing amount counts as zero: receive 500 and return 120
            // give 380, receive 500 with return null gives 500, and both null give 0. The result
            // is therefore never null despite its nullable type.
            get
            {
                return (ReceiveForegiftFee ?? 0) - (ReturnForegiftFee ?? 0);
            }
        }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Village Village { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.ChargItem ChargItem { get; set; }

        /// <summary>
        /// Backing text for ItemName and VillageName. It is filled only through their setters and
        /// read only while the matching navigation is null.
        /// </summary>
        private string itemName, villageName;

        [NotMapped]
        public string ItemName
        {
            get
            {
                // When the navigation is not loaded (a row read from JSON), the name read with
                // the row is returned, else empty text. The navigations are JsonIgnore, but this
                // and VillageName are serialized, so serializing may read the virtual navigation
                // and load the related row.
                return this.ChargItem == null ? itemName ?? "" : this.ChargItem.ItemName;
            }
            // Assigning only stores the text and does not touch ChargItem. Once ChargItem is
            // loaded, the getter returns ChargItem.ItemName instead of this value.
            set { itemName = value; }
        }
        [NotMapped]
        public string VillageName
        {
            get
            {
                // Same fallback as ItemName: with Village null and nothing assigned this returns
                // "", and with Village loaded it returns Village.VillageName even if a different
                // name was assigned.
                return this.Village == null ? villageName ?? "" : this.Village.VillageName;
            }
            set { villageName = value; }
        }
    }

    /// <summary>
    /// 财务收费明细表（按期收费，用房间做汇总）
    /// </summary>
    [Table("report_f_charge_summary")]
    public class FinanceChargeSummary : RowVersion_DTO
    {
        /// <summary>
        /// Same key pattern as the other summaries: nullable IDs paired with the navigations named
        /// in each attribute, so a row may be summarized at any level down to house.
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageID { get; set; }

        [ForeignKey("BuildingInfo")]
        public Guid? BuildingID { get; set; }

        [ForeignKey("HouseInfo")]
        public Guid? HouseID { get; set; }

        [ForeignKey("ChargItem")]
        public Guid? ChargeItemID { get; set; }

        public string CostPeriod { get; set; }
        public DateTime? StartDate { get; set; }//开始时间
        public DateTime? EndDate { get; set; }//结束时间

        /// <summary>
        /// 本期应收费用
        /// </summary>
        public decimal? ReceivableFullYear { get; set; }

        /// <summary>
        /// 往年合计欠款
        /// </summary>
        public decimal? ReceivableAgoYearArrears { get; set; }

        /// <summary>
        /// 往年合计调整
        /// </summary>
        public decimal? ReceivableAgoYearAdjustment { get; set; }

        /// <summary>
        /// 本期合计累加
        /// </summary>
        public decimal? ReceivableCurrentCumulative { get; set; }

        /// <summary>
        /// 本期合计调整
        /// </summary>
        public decimal? ReceivableCurrentAdjustment { get; set; }

        /// <summary>
        /// 应收滞纳金（本期合计应收滞纳金）
        /// </summary>
        public decimal? ReceivableLateFee { get; set; }

        /// <summary>
        /// 往年合计欠费
        /// </summary>
        public decimal? PayAgoYearArrears { get; set; }

        /// <summary>
        /// 本期合计实收
        /// </summary>
        public decimal? PayCurrentCycleCumulative { get; set; }

        /// <summary>
        /// 往年合计预存
        /// </summary>
        public decimal? PayAgoYearAdvance { get; set; }

        /// <summary>
        /// 本期未收预存款
        /// </summary>
        public decimal? PayCurrentYearAdvanceNoCycle { get; set; }

        /// <summary>
        /// 后期预存款
        /// </summary>
        public decimal? PayAfterYearAdvance { get; set; }

        /// <summary>
        /// 本期合计退款
        /// </summary>
        public decimal? PayRefund { get; set; }

        /// <summary>
        /// 实收滞纳金（本期合计实收滞纳金）
        /// </summary>
        public decimal? PayLateFee { get; set; }

        /// <summary>
        /// OwnerID is JsonIgnore here, unlike in ManageMentChargeSummary, so this row's JSON omits
        /// the owner key and a row rebuilt from JSON has OwnerID null.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("Owner")]
        public Guid? OwnerID { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Village Village { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.BuildingInfo BuildingInfo { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.HouseInfo HouseInfo { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.ChargItem ChargItem { get; set; }
        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Owner Owner { get; set; }
    }

    /// <summary>
    /// 物管统计表（按期收费，用房间做汇总）
    /// </summary>
    [Table("report_m_charge_summary")]
    public class ManageMentChargeSummary : RowVersion_DTO
    {
        /// <summary>
        /// This class has the same key, period and amount columns as FinanceChargeSummary but maps
        /// to its own table, so a column added to one class is not added to the other.
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageID { get; set; }

        [ForeignKey("BuildingInfo")]
        public Guid? BuildingID { get; set; }

        [ForeignKey("HouseInfo")]
        public Guid? HouseID { get; set; }

        [ForeignKey("ChargItem")]
        public Guid? ChargeItemID { get; set; }

        public string CostPeriod { get; set; }
        public DateTime? StartDate { get; set; }//开始时间
        public DateTime? EndDate { get; set; }//结束时间

        /// <summary>
        /// 本期应收费用
        /// </summary>
        public decimal? ReceivableFullYear { get; set; }

        /// <summary>
        /// 往年合计欠款
        /// </summary>
        public decimal? ReceivableAgoYearArrears { get; set; }

        /// <summary>
        /// 往年合计调整
        /// </summary>
        public decimal? ReceivableAgoYearAdjustment { get; set; }

        /// <summary>
        /// 本期合计累加
        /// </summary>
        public decimal? ReceivableCurrentCumulative { get; set; }

        /// <summary>
        /// 本期合计调整
        /// </summary>
        public decimal? ReceivableCurrentAdjustment { get; set; }

        /// <summary>
        /// 应收滞纳金（本期合计应收滞纳金）
        /// </summary>
        public decimal? ReceivableLateFee { get; set; }

        /// <summary>
        /// 往年合计欠费
        /// </summary>
        public decimal? PayAgoYearArrears { get; set; }

        /// <summary>
        /// 本期合计实收
        /// </summary>
        public decimal? PayCurrentCycleCumulative { get; set; }

        /// <summary>
        /// 往年合计预存
        /// </summary>
        public decimal? PayAgoYearAdvance { get; set; }

        /// <summary>
        /// 本期未收预存款
        /// </summary>
        public decimal? PayCurrentYearAdvanceNoCycle { get; set; }

        /// <summary>
        /// 后期预存款
        /// </summary>
        public decimal? PayAfterYearAdvance { get; set; }

        /// <summary>
        /// 本期合计退款
        /// </summary>
        public decimal? PayRefund { get; set; }

        /// <summary>
        /// 实收滞纳金（本期合计实收滞纳金）
        /// </summary>
        public decimal? PayLateFee { get; set; }

        /// <summary>
        /// Without JsonIgnore, OwnerID appears in serialized output here, while the Owner
        /// navigation below does not.
        /// </summary>
        [ForeignKey("Owner")]
        public Guid? OwnerID { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Village Village { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.BuildingInfo BuildingInfo { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.HouseInfo HouseInfo { get; set; }

        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.ChargItem ChargItem { get; set; }
        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Owner Owner { get; set; }
    }
}
