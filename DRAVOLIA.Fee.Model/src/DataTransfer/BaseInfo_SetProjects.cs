using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetProjects
    {
        /// <summary>
        /// 组织编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? ProjectDate { get; set; }

        /// <summary>
        /// 项目类型（字典项）
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceName { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        public string DistrictName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 绿化面积
        /// </summary>
        public decimal? GreenArea { get; set; }

        /// <summary>
        /// 总用地面积
        /// </summary>
        public decimal? TotalArea { get; set; }

        /// <summary>
        /// 总建筑面积
        /// </summary>
        public decimal? TotalBuildingArea { get; set; }

        /// <summary>
        /// 住宅面积
        /// </summary>
        public decimal? ResidentialArea { get; set; }

        /// <summary>
        /// 商用面积
        /// </summary>
        public decimal? CommerceArea { get; set; }

        /// <summary>
        /// 办公面积
        /// </summary>
        public decimal? OfficeArea { get; set; }

        /// <summary>
        /// 其他面积
        /// </summary>
        public decimal? OtherArea { get; set; }

        /// <summary>
        /// 计费面积
        /// </summary>
        public decimal? ChargeArea { get; set; }

        /// <summary>
        /// 规划套数
        /// </summary>
        public int? Num { get; set; }

        /// <summary>
        /// 地上车位
        /// </summary>
        public int? GroundParking { get; set; }

        /// <summary>
        /// 地下车位
        /// </summary>
        public int? UpdergroundParking { get; set; }

        /// <summary>
        /// 绿化率
        /// </summary>
        public decimal? GreenRatio { get; set; }

        /// <summary>
        /// 容积率
        /// </summary>
        public decimal? FAR { get; set; }

        /// <summary>
        /// 竣工日期
        /// </summary>
        public DateTime? CompletionDate { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 验收栋数
        /// </summary>
        public int? CheckNumber { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 楼盘编号【Guid】
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid VillageId { get; set; }

        /// <summary>
        /// 项目信息推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// 项目信息推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 楼盘编码
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string VillageCode { get; set; }
    }
}
