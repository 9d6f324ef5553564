using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetHouses
    {
        /// <summary>
        /// ID[Guid]
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public string BuildingID { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 房屋编码
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNum { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public int Floor { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public int IsAnonymity { get; set; }

        /// <summary>
        /// 是否开发商空置
        /// </summary>
        public int? isDeveloperVacancy { get; set; }

        /// <summary>
        /// 业主自己房间外是否是空置房
        /// </summary>
        public int? isOwnerVacancy { get; set; }

        /// <summary>
        /// 使用面积
        /// </summary>
        public decimal? UsedArea { get; set; }

        /// <summary>
        /// 卧室数量
        /// </summary>
        public int? BedroomNumber { get; set; }

        /// <summary>
        /// 客厅数量
        /// </summary>
        public int? SittingRoomNumber { get; set; }

        /// <summary>
        /// 厨房数量
        /// </summary>
        public int? KitchenNumber { get; set; }

        /// <summary>
        /// 卫生间数量
        /// </summary>
        public int? ToiletNumber { get; set; }

        /// <summary>
        /// 阳台数量
        /// </summary>
        public int? BalconyNumber { get; set; }

        /// <summary>
        /// 装修时间
        /// </summary>
        public DateTime? DecoratedTime { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime? TransactionTime { get; set; }

        /// <summary>
        /// 房屋总价（元）
        /// </summary>
        public decimal? TotalPrices { get; set; }

        /// <summary>
        /// 购房人
        /// </summary>
        public string Contractor { get; set; }

        /// <summary>
        /// 合同签约日期
        /// </summary>
        public DateTime? ContractDate { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 房屋推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long? HousePushStatus { get; set; }

        /// <summary>
        /// 房屋推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
