using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 费用类型推送实体类
    /// </summary>
    public class BillInfo_SetPaymentCategory
    {
        /// <summary>
        /// 费用类别编号
        /// </summary>
        public string CategoryCode { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 启用状态
        /// </summary>
        public int IsEnable { get; set; }

        /// <summary>
        /// 是否删除标识
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 类别ID
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 主键ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get; set; }
    }
}
