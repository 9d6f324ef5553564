/*
 * Pairs one prepayment record with a PropertyTreeNode from the entity layer.
 */
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class PrepaymentTreeModel
    {
        public PrepaymentInfoModel prepaymentInfoModel { get; set; }
        public PropertyTreeNode Node { get; set; }
    }
}
