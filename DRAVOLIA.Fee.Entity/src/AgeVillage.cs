using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 账龄统计分组
    /// </summary>
    [Table("report_age_village")]
    public class AgeVillage : RowVersion_DTO
    {
        /// <summary>
        /// 组织机构Code
        /// </summary>
        [NotMapped]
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
        /// 栋座ID
        /// </summary>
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
        /// 房间ID
        /// </summary>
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
        /// Display label built on read and not stored, so it cannot be queried or sorted in the
        /// database.
        /// </summary>
        [NotMapped]
        public virtual string HouseAndOwner
        {
            get
            {
                // If HouseNo is null and OwnerName is set, string concatenation treats null as
                // empty and the result is "-Owner". With both empty, the result is HouseNo as it
                // stands, which may be null.
                var result = HouseNo;

                // A blank owner leaves only the house number. For example, "1203" with owner "Li"
                // gives "1203-Li", and "1203" with a blank owner gives "1203".
                if (!string.IsNullOrWhiteSpace(OwnerName))
                {
                    result += ("-" + OwnerName);
                }

                return result;
            }
        }

        /// <summary>
        /// Same formula and null rule as AgeGroup.TotalArrears. Any null bucket, including LateFee,
        /// makes the total null, so rows must store 0, not null, to be summed.
        /// </summary>
        [NotMapped]
        public virtual decimal? TotalArrears
        {
            // Sixteen operands in fixed bucket order. A new bucket column must be added here and
            // in AgeGroup together.
            get { return CurArrears + B01Arrears + B02Arrears + B03Arrears + B04Arrears + B05Arrears + B06Arrears + B07Arrears + B08Arrears + B09Arrears + B10Arrears + B11Arrears + Above1Year + Above2Year + Above3Year + LateFee; }
        }

        /// <summary>
        /// Non-nullable int, so EF requires a value in every row. A new instance starts at 0 unless
        /// it is set.
        /// </summary>
        public virtual int IsAuto { get; set; }
    }
}
