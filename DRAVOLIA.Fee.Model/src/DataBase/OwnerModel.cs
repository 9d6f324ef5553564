using System;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Owner row for display. OwnerTypeKey, VillageId and MdmId carry [JsonIgnore], so Json.NET
    /// neither writes them out nor fills them from incoming JSON. They hold values only when server
    /// code sets them.
    /// </summary>
    public class OwnerModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        [JsonIgnore]
        public string OwnerTypeKey { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string OwnerTypeName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CredentialsNo { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string OwnerTelNo { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 楼盘名
        /// </summary>
        public string Villages { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        [JsonIgnore]
        public Guid VillageId { get; set; }

        /// <summary>
        /// MDM业主ID
        /// </summary>
        [JsonIgnore]
        public string MdmId { get; set; }
    }
}
