/*
 * Bundles the prepayment list query model with the selected property tree node into one request
 * parameter.
 */
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.Model.Param
{
    public class PrepaymentInfoParam
    {
        /// <summary>
        /// 预收款列表入参
        /// </summary>
        public PrepaymentInfoModel prepaymentInfoModel { get; set; }

        /// <summary>
        /// 节点树Model
        /// </summary>
        public PropertyTreeNode propertyTreeNode { get; set; }
    }
}
