using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 楼栋信息模型类
    /// </summary>
    public class BaseInfo_SetBuildingInfo
    {
        /// <summary>
        /// 物业项目ID
        /// </summary>
        public string ProjectID { get; set; }


        /// <summary>
        /// 物业楼栋ID
        /// </summary>
        public string BuildingID { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼栋层数
        /// </summary>
        public int? Floors { get; set; }

        /// <summary>
        /// 是否删除标识
        /// </summary>
        public int IsDeleted { get; set; }


        /// <summary>
        /// 楼栋ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 推送状态：null待推送，0已推送，大于0失败几次
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }

        /// <summary>
        /// No JsonIgnore here, so this is sent alongside BuildingID and BuildingName.
        /// </summary>
        public string BuildingNum { get; set; }

        /// <summary>
        /// Serialized as well; BuildingId above differs from BuildingID only in case and is
        /// excluded from JSON.
        /// </summary>
        public string BuildingCode { get; set; }
    }
}
