using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 自动收款协议收费项目接口
    /// </summary>
    public interface ICollectionChargeItemBusiness : ICommonRepository<CollectionChargeItem>
    {
    }
}
