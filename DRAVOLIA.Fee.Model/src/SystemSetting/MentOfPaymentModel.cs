/*
 * A payment method is a key, a display name and an enabled flag. MethodPaymentBaseData wraps a
 * list of them together with a separately set Count.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    public class MethodOfPaymentModel
    {
        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
    }

    public class MethodPaymentBaseData
    {
        public int Count { get; set; }

        public List<MethodOfPaymentModel> MentOfPaymentModels { get; set; }
    }  
}
