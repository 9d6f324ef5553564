using System;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// Contract for offsetting prepayments against amounts owed.
    /// </summary>
    public interface IPrepaymentBusiness
    {
        /// <summary>
        /// 根据房屋id退款和预收冲抵
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        string PreshootDeductionByHouseId(Guid houseId);
    }
}
