using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 预收款冲抵接口
    /// </summary>
    public interface IPrepaymentDebitBusiness : ICommonRepository<PrepaymentDebit>
    {
    }
}
