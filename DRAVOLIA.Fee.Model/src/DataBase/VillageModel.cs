using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Village row that also carries query conditions in the Q-prefixed fields. QVillageType is a
    /// non-nullable Guid (Guid.Empty when omitted), while VillageType is a string.
    /// </summary>
    public class VillageModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 竣工日期
        /// </summary>
        public DateTime? CompletionDate { get; set; }

        /// <summary>
        /// 楼盘类型
        /// </summary>
        public string VillageType { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 总面积
        /// </summary>
        public decimal? ChargeArea { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 县/区
        /// </summary>
        public string County { get; set; }

        /// <summary>
        /// 组织编号
        /// </summary>
        public string SysOrgNo { get; set; }

        /// <summary>
        /// 操作组织ID
        /// </summary>
        public Guid SysOrgID { get; set; }

        /// <summary>
        /// 条件:小区名称
        /// </summary>
        public string QVillageName { get; set; }

        /// <summary>
        /// 条件:城市
        /// </summary>
        public string QCity { get; set; }

        /// <summary>
        /// 条件:楼盘类型
        /// </summary>
        public Guid QVillageType { get; set; }
    }
}
