using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetHouseOwner
    {
        /// <summary>
        /// 房屋编号【房屋之间的关系标识 各个推送类中都有这个字段，意义都不一样】
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 楼盘编号【楼盘之间的关系标识】
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 楼栋编号【楼栋之间的关系标识】
        /// </summary>
        public string BuildingID { get; set; }

        /// <summary>
        /// 业主编号【客户之间的关系标识】
        /// </summary>
        public string OwnerID { get; set; }

        /// <summary>
        /// 业主电话【业主编号关联电话】
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 证件编号【业主编号关联】
        /// </summary>
        public string CredentialsNo { get; set; }
        
        /// <summary>
        /// 是否主业主
        /// </summary>
        public int IsMain { get; set; }
        
        /// <summary>
        /// 入住时间
        /// </summary>
        public DateTime? InTime2 { get; set; }

        /// <summary>
        /// 离场日期
        /// </summary>
        public DateTime? OutTime { get; set; }

        /// <summary>
        /// 是否自住
        /// </summary>
        public string isLiving { get; set; }

        /// <summary>
        /// 客户房产关系类型
        /// </summary>
        public string OnwerType { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 商客房关系编号【Guid】
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get; set; }

        /// <summary>
        /// 商客房信息推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int64? OwnerHousePushStatus { get; set; }

        /// <summary>
        /// 商客房信息推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
