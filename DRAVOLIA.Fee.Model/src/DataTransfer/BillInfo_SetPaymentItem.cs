using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>    
    public class BillInfo_SetPaymentItem
    {
        /// <summary>
        /// 款项类型编码
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 收费项目内部编码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 名称/类型
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否开启
        /// </summary>
        public int IsEnable { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 收费项目ID【Guid】
        /// </summary>
        public Guid ChargItemId { get; set; }

        /// <summary>
        /// 收费项目推送状态
        /// </summary>
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// 收费项目推送失败次数
        /// </summary>
        public int PushFailCount { get; set; }
    }
}
