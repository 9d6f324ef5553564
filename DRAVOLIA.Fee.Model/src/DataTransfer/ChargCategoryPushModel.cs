/*
 * Flat fee category record with no JSON attributes, so Newtonsoft serialization emits every
 * property here, including ChargCategoryId, PushStatus and PushFailCount, unlike
 * BillInfo_SetPaymentCategory.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 费用类型推送模型
    /// </summary>
    public class ChargCategoryPushModel
    {
        public string CategoryID { get; set; }
        public string CategoryCode { get; set; }
        public string Name { get; set; }
        public int IsEnable { get; set; }
        public int IsDeleted { get; set; }
        public Guid ChargCategoryId { get; set; }
        public long? PushStatus { get; set; }
        public int PushFailCount { get; set; }
    }
}
