using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 房屋信息
    /// </summary>
    public class HouseInfoModel
    {
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid? ID { get; set; }
        /// <summary>
        /// 主数据ID
        /// </summary>
        public string MdmId { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 房屋类型（商品房、安置房、公租房、其他）
        /// </summary>
        public string HouseType { get; set; }
        /// <summary>
        ///楼层
        /// </summary>
        public string HouseFloor { get {
                // Returns an empty string when no floor is stored; otherwise the number as text,
                // so 12 gives "12".
                if (!this.Db_HouseFloor.HasValue)
                {
                    return string.Empty;
                }
                return this.Db_HouseFloor.Value.ToString();
            } }

        /// <summary>
        /// 房屋编码
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 房屋状态（空置、已售、锁定）
        /// </summary>
        public int? HouseState { get; set; }

         

        /// <summary>
        /// 房屋备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 建筑面积
        /// </summary>
        public decimal? Area { get; set; }

        /// <summary>
        /// 套内面积
        /// </summary>
        public decimal? BuildingArea { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 社区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 收费编码
        /// </summary>
        public string PaymentCode { get; set; }

        /// <summary>
        /// 匿名用户
        /// IsAnonymous
        /// </summary>
        public string IsAnonymous { get {
                // A null gives empty text rather than "否".
                if (!this.Db_IsAnonymous.HasValue) {
                    return string.Empty;
                }
                // Any value other than Yes shows as "否".
                if (this.Db_IsAnonymous.Value != EnumHouseIsAnonymous.Yes) {
                    return "否";
                }
                return "是";
            } }
        public EnumHouseIsAnonymous? Db_IsAnonymous { get; set; }

        /// <summary>
        /// 社区Id
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区交付日期
        /// </summary>
        public DateTime? ChargeDate { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 入住状态名称
        /// </summary>
        public string HouseLivingState { get; set; }

        /// <summary>
        /// 楼层（数据库）
        /// </summary>
        public int? Db_HouseFloor { get; set; }

        /// <summary>
        /// 入住状态Id
        /// </summary>
        [JsonIgnore]
        public Guid? HouseLivingStateId { get; set; }

        /// <summary>
        /// 楼栋
        /// </summary>
        [JsonIgnore]
        public string BuildingNo { get; set; }
    }
}
