using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled project record. Its nullable areas, counts and dates stay null when absent rather
    /// than defaulting to 0.
    /// </summary>
    public class BaseInfo_GetProjects : BaseClass
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 物业项目ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 物业楼盘名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 物业楼盘开通日期
        /// </summary>
        public DateTime? ProjectDate { get; set; }

        /// <summary>
        /// 项目类别
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceID { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string CityID { get; set; }
        /// <summary>
        /// 物业楼盘所在区
        /// </summary>
        public string DistrictID { get; set; }
        /// <summary>
        /// 项目地址（房产地址）
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 绿化面积
        /// </summary>
        public decimal? GreenArea { get; set; }
        /// <summary>
        /// 占地面积（总用地面积）
        /// </summary>
        public decimal? TotalArea { get; set; }
        /// <summary>
        /// 总建筑面积
        /// </summary>
        public decimal? TotalBuildingArea { get; set; }
        /// <summary>
        /// 住宅建筑面积
        /// </summary>
        public decimal? ResidentialArea { get; set; }
        /// <summary>
        /// 商业面积
        /// </summary>
        public decimal? CommerceArea { get; set; }
        /// <summary>
        /// 办公面积
        /// </summary>
        public decimal? OfficeArea { get; set; }
        /// <summary>
        /// 物业服务计费面积
        /// </summary>
        public decimal? OtherArea { get; set; }

        /// <summary>
        /// 全面积
        /// </summary>
        public decimal? ChargeArea { get; set; }
        /// <summary>
        /// 总户数（当前物业楼盘的总共户数）
        /// </summary>
        public int? Num { get; set; }
        /// <summary>
        /// 总的地上车位数（当前物业楼盘的地上车位数量）
        /// </summary>
        public int? GroundParking { get; set; }
        /// <summary>
        /// 总的地下车位数（当前物业楼盘的地下车位数量）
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
        /// 验房数量
        /// </summary>
        public int? CheckNumber { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
