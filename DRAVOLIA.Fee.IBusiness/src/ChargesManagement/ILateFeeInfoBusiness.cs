using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 滞纳金信息接口
    /// </summary>
    public interface ILateFeeInfoBusiness : ICommonRepository<LateFeeInfo>
    {
    }
}
