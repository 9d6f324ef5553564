using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 账龄统计分组
    /// </summary>
    [Table("report_age_group")]
    public class AgeGroup : RowVersion_DTO
    {
        /// <summary>
        /// 组织机构Code
        /// </summary>
        public virtual Guid? OrgID { get; set; }

        /// <summary>
        /// 楼宇ID
        /// </summary>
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
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org1 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org2 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org3 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org4 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org5 { get; set; }

        /// <summary>
        /// 收费项目ID
        /// </summary>
        public virtual Guid? ItemID { get; set; }

        /// <summary>
        /// 收费项目编号
        /// </summary>
        public virtual string ItemCode { get; set; }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public virtual string ItemName { get; set; }


        /// <summary>
        /// 统计年月
        /// </summary>
        public virtual string StatYearMonth { get; set; }

        /// <summary>
        /// 统计方式
        /// </summary>
        public virtual string StatWay { get; set; }

        /// <summary>
        /// 当前欠费
        /// </summary>
        public virtual decimal? CurArrears { get; set; }

        /// <summary>
        /// 1个月以内
        /// </summary>
        public virtual decimal? B01Arrears { get; set; }

        /// <summary>
        /// 1-2个月
        /// </summary>
        public virtual decimal? B02Arrears { get; set; }

        /// <summary>
        /// 2-3个月
        /// </summary>
        public virtual decimal? B03Arrears { get; set; }

        /// <summary>
        /// 3-4个月
        /// </summary>
        public virtual decimal? B04Arrears { get; set; }

        /// <summary>
        /// 4-5个月
        /// </summary>
        public virtual decimal? B05Arrears { get; set; }

        /// <summary>
        /// 5-6个月
        /// </summary>
        public virtual decimal? B06Arrears { get; set; }
        /// <summary>
        /// 6-7个月
        /// </summary>
        public virtual decimal? B07Arrears { get; set; }

        /// <summary>
        /// 7-8个月
        /// </summary>
        public virtual decimal? B08Arrears { get; set; }

        /// <summary>
        /// 8-9个月
        /// </summary>
        public virtual decimal? B09Arrears { get; set; }

        /// <summary>
        /// 9-10个月
        /// </summary>
        public virtual decimal? B10Arrears { get; set; }

        /// <summary>
        /// 10-11个月
        /// </summary>
        public virtual decimal? B11Arrears { get; set; }

        /// <summary>
        /// 1年以上
        /// </summary>
        public virtual decimal? Above1Year { get; set; }

        /// <summary>
        /// 2年以上
        /// </summary>
        public virtual decimal? Above2Year { get; set; }

        /// <summary>
        /// 3年以上
        /// </summary>
        public virtual decimal? Above3Year { get; set; }


        /// <summary>
        /// 滞纳金
        /// </summary>
        public virtual decimal? LateFee { get; set; }

        /// <summary>
        /// Computed on read and not stored. Because every operand is a nullable decimal, one null
        /// bucket makes the whole total null, not a partial sum.
        /// </summary>
        [NotMapped]
        public virtual decimal? TotalArrears
        {
            // Order matches the ageing buckets: current, months 1 to 11, over 1, 2 and 3 years,
            // then late fee. For example, CurArrears 100, B01 50, LateFee 5 and all others 0 give
            // 155. Leave any bucket null and the result is null. Adding a bucket column means
            // adding it here and in AgeVillage.TotalArrears so both reports agree.
            get { return CurArrears + B01Arrears + B02Arrears + B03Arrears + B04Arrears + B05Arrears + B06Arrears + B07Arrears + B08Arrears + B09Arrears + B10Arrears + B11Arrears + Above1Year + Above2Year + Above3Year + LateFee; }
        }
    }
}
