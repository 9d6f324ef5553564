using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// 轻量级数据因子
    /// </summary>
    public class BaseInfo_GetLightlyHouseOwner : BaseClass
    {
        /// <summary>
        /// 楼盘ID(房屋Id)
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 项目Id
        /// </summary>
        public string ProjectID { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public string BuildingID { get; set; }
        /// <summary>
        /// 业主Id
        /// </summary>
        public string OwnerID { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string PhoneNumber { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CredentialsNo { get; set; }
        /// <summary>
        /// 是否主业主(0:否,1:是)
        /// </summary>
        public int IsMain { get; set; }
        /// <summary>
        /// 入住时间
        /// </summary>
        public DateTime? InTime2 { get; set; }
        /// <summary>
        /// 退房时间
        /// </summary>
        public DateTime? OutTime { get; set; }
        /// <summary>
        /// 是否在住
        /// </summary>
        public string isLiving { get; set; }
        /// <summary>
        /// Spelled "Onwer" as it stands; JSON binding matches on the property name, so renaming it
        /// changes the key that is expected.
        /// </summary>
        public string OnwerType { get; set; }
        /// <summary>
        /// 是否已经删除
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
