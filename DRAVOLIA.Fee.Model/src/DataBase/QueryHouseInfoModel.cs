using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// House query filter. The two enum filters are nullable, so null means "not filtered". The
    /// Guid filters are not nullable and arrive as Guid.Empty when left out.
    /// </summary>
    public class QueryHouseInfoModel
    {
        /// <summary>
        /// 产权人
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public EnumHouseIsAnonymous? QIsAnonymous { get; set; }

        /// <summary>
        /// 房屋状态
        /// </summary>
        public EnumHouseStatus? QHouseState { get; set; }

        /// <summary>
        /// 小区编号
        /// </summary>
        public Guid QVillageId { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public Guid QBuildingId { get; set; }

        /// <summary>
        /// 房屋状态
        /// </summary>
        public Guid QHouseStateId { get; set; }

        /// <summary>
        /// 房屋项目Id
        /// </summary>
        public Guid QItemId { get; set; }

        /// <summary>
        /// 房屋标准Id
        /// </summary>
        public Guid QStandardId { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 房屋标签 
        /// 1  显示房屋信息
        /// 2  权证联系人
        /// 3  权证联系方式
        /// 4  服务联系人
        /// 5  服务联系方式
        /// 6  房屋类别
        /// 7  收费标准
        /// 8  计费面积
        /// 9  单价
        /// 10 开始计费日
        /// 11 优惠信息
        /// 12 优惠期间
        /// 13 房屋状态
        /// 14 最近账期
        /// </summary>
        public int? fifter { get; set; }
    }
}
