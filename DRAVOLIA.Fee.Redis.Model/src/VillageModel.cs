using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 小区缓存
    /// </summary>
    public class VillageModel : RedisEntity
    {
        /// <summary>
        /// 编码
        /// </summary>        
        public string VillageNo { get; set; }
        /// <summary>
        /// 小区Code
        /// </summary>        
        public string VillageCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>        
        public string VillageName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>        
        public Guid? VillageType { get; set; }
        /// <summary>
        /// 开盘日期
        /// </summary>        
        public DateTime? VillageDate { get; set; }
        /// <summary>
        /// 开盘面积（亩）
        /// </summary>        
        public decimal? VillageArea { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>        
        public string Address { get; set; }
        /// <summary>
        /// 管理机构名称
        /// </summary>        
        public string Management { get; set; }
        /// <summary>
        /// 绿化面积
        /// </summary>        
        public decimal? GreenArea { get; set; }
        /// <summary>
        /// 占地面积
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
        /// 商铺面积
        /// </summary>        
        public decimal? CommerceArea { get; set; }
        /// <summary>
        /// 写字楼面积
        /// </summary>        
        public decimal? OfficeArea { get; set; }
        /// <summary>
        /// 其他面积
        /// </summary>        
        public decimal? OtherArea { get; set; }
        /// <summary>
        /// 收费面积
        /// </summary>        
        public decimal? ChargeArea { get; set; }
        /// <summary>
        /// 总户数
        /// </summary>        
        public int? Num { get; set; }
        /// <summary>
        /// 地面停车位
        /// </summary>        
        public int? GroundParking { get; set; }
        /// <summary>
        /// 地下停车位
        /// </summary>        
        public int? UndergroundParking { get; set; }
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
        /// 邮编
        /// </summary>        
        public string ZipCode { get; set; }
        /// <summary>
        /// 监理单位
        /// </summary>        
        public string SupervisorUnit { get; set; }
        /// <summary>
        /// 建筑单位
        /// </summary>        
        public string ConstructionUnit { get; set; }
        /// <summary>
        /// 设计单位
        /// </summary>        
        public string DesignUnit { get; set; }
        /// <summary>
        /// 开发单位
        /// </summary>        
        public string DeveloperUnit { get; set; }
        /// <summary>
        /// 是否成立业委会
        /// </summary>        
        public string OwnersCommitteeState { get; set; }
        /// <summary>
        /// 电梯数量
        /// </summary>        
        public int? LiftNumber { get; set; }
        /// <summary>
        /// 中央空调数量
        /// </summary>        
        public int? AirconditionNumber { get; set; }
        /// <summary>
        /// 车库出入口
        /// </summary>        
        public int? CheckNumber { get; set; }
        /// <summary>
        /// 是否阳光服务小区
        /// </summary>        
        public bool? SunnyService { get; set; }
        /// <summary>
        /// 项目状态
        /// </summary>        
        public string ProjectState { get; set; }
        /// <summary>
        /// 计费方式
        /// </summary>        
        public string ChargeMode { get; set; }

        /// <summary>
        /// Region and organisation ids are all nullable, so a village may be cached without any of
        /// them.
        /// </summary>
        public Guid? ProvinceId { get; set; }
        public Guid? CityId { get; set; }
        public Guid? CountyId { get; set; }
        public Guid? OrgID { get; set; }

    }
}
