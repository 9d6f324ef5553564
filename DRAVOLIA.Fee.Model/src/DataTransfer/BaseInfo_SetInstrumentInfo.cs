using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetInstrumentInfo
    {
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 仪表编码
        /// </summary>
        public string InstCode { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public int IsEnable { get; set; }

        /// <summary>
        /// 仪表类型编码
        /// </summary>
        public string InstTypeCode { get; set; }

        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }


        /// <summary>
        /// 仪表表编号【Guid】
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid InstrumentId { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
