using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.IBusiness
{
    /// <summary>
    /// 缴费明细接口
    /// </summary>
    public interface IPaymentDetailBusiness : ICommonRepository<PaymentDetail>
    {
    }
}
