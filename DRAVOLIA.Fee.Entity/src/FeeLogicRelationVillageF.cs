using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// F_关联项目收费统计表
    /// </summary>
    [Table("report_f_feelogicrelation")]
    public class FeeLogicRelationVillageF : RowVersion_DTO
    {
        /// <summary>
        /// 无参构造
        /// </summary>
        public FeeLogicRelationVillageF()
        {
        }
        /// <summary>
        /// 传入FeeLogicRelation和当前时间DateTime.Now，自动set对应属性
        /// </summary>
        /// <param name="info"></param>
        /// <param name="dtNow"></param>
        public FeeLogicRelationVillageF(FeeLogicRelation info, DateTime dtNow)
        {
            // Copies identity and description fields from one FeeLogicRelation row. info must not
            // be null, or the first access throws NullReferenceException. Its Guid IDs widen to
            // the nullable foreign keys here and so are never null when built this way.
            VillageID = info.VillageID;
            VillageNo = info.VillageNo;
            VillageName = info.VillageName;
            BuildingID = info.BuildingID;
            BuildingNo = info.BuildingNo;
            BuildingName = info.BuildingName;
            HouseID = info.HouseID;
            HouseNo = info.HouseNo;
            OwnerName = info.OwnerName;
            // The item fields copied here are what ties the statistic row to its charge item.
            // LateFee and Payment on info are not copied; all amount columns stay 0 until set by
            // the caller.
            ItemID = info.ItemID;
            ItemCode = info.ItemCode;
            ItemName = info.ItemName;
            // Name differs: the source CostPeriod is stored as RecCostPeriod.
            RecCostPeriod = info.CostPeriod;
            // Rows built here are always live statistics, not snapshots. A snapshot flag has to be
            // set after construction.
            IsSnapshot = 0;
            // StatDate is the caller's timestamp, not read from info. Pass one shared value per
            // run so every row of that run carries the same date.
            StatDate = dtNow;
        }

        /// <summary>
        /// 楼宇id
        /// </summary>
        [ForeignKey("Village")]
        public virtual Guid? VillageID { get; set; }
        /// <summary>
        /// 楼宇编号
        /// </summary>
        public virtual string VillageNo { get; set; }
        /// <summary>
        /// 楼宇名称
        /// </summary>
        public virtual string VillageName { get; set; }
        /// <summary>
        /// 栋座id
        /// </summary>
        [ForeignKey("BuildingInfo")]
        public virtual Guid? BuildingID { get; set; }
        /// <summary>
        /// 栋座编号
        /// </summary>
        public virtual string BuildingNo { get; set; }
        /// <summary>
        /// 栋座名称
        /// </summary>
        public virtual string BuildingName { get; set; }
        /// <summary>
        /// 房间id
        /// </summary>
        [ForeignKey("HouseInfo")]
        public virtual Guid? HouseID { get; set; }
        /// <summary>
        /// 房号（房间号）
        /// </summary>
        public virtual string HouseNo { get; set; }
        /// <summary>
        /// 户主名称
        /// </summary>
        public virtual string OwnerName { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public virtual Guid? ItemID { get; set; }
        /// <summary>
        /// 收费项目编码
        /// </summary>
        public virtual string ItemCode { get; set; }
        /// <summary>
        /// 收费项目名称
        /// </summary>
        public virtual string ItemName { get; set; }
        /// <summary>
        /// 计费周期
        /// </summary>
        public virtual string RecCostPeriod { get; set; }
        /// <summary>
        /// 本期应收
        /// </summary>
        public virtual decimal CurRec { get; set; }
        /// <summary>
        /// 本期应收调整
        /// </summary>
        public virtual decimal CurRecAdj { get; set; }
        /// <summary>
        /// 本期应收总额
        /// </summary>
        public virtual decimal CurRecTotal { get; set; }
        /// <summary>
        /// 本期实收－余额
        /// </summary>
        public virtual decimal CurRecBalance { get; set; }
        /// <summary>
        /// 本期实收
        /// </summary>
        public virtual decimal CurPay { get; set; }
        /// <summary>
        /// 本期实收－退费
        /// </summary>
        public virtual decimal CurPayRef { get; set; }
        /// <summary>
        /// 本期实收－调整
        /// </summary>
        public virtual decimal CurDebitPay { get; set; }
        /// <summary>
        /// 本期实收－减免调整
        /// </summary>
        public virtual decimal CurDebitPayRef { get; set; }
        /// <summary>
        /// 本期实收-合计(含不参与统计)
        /// </summary>
        public virtual decimal CurPayTotal { get; set; }
        /// <summary>
        /// 预收
        /// </summary>
        public virtual decimal CurPre { get; set; }
        /// <summary>
        /// 预付－退费
        /// </summary>
        public virtual decimal CurPreRef { get; set; }
        /// <summary>
        /// 预收－调整
        /// </summary>
        public virtual decimal CurPreDebit { get; set; }
        /// <summary>
        /// 当期预收－余额
        /// </summary>
        public virtual decimal CurPreBalance { get; set; }
        /// <summary>
        /// 预付状态
        /// </summary>
        public virtual int CurPreStatus { get; set; }
        /// <summary>
        /// 应收状态
        /// </summary>
        public virtual int CurPayStatus { get; set; }
        /// <summary>
        /// 是否快照
        /// </summary>
        public virtual int IsSnapshot { get; set; }
        /// <summary>
        /// 统计日期
        /// </summary>
        public virtual DateTime? StatDate { get; set; }

        /// <summary>
        /// 楼宇
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        /// <summary>
        /// 栋座
        /// </summary>
        [JsonIgnore]
        public virtual BuildingInfo BuildingInfo { get; set; }
        /// <summary>
        /// 房间
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
    }
}
