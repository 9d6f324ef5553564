namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum EnumBusinessType
    {
        /// <summary>
        /// 缴费
        /// </summary>
        Payment = 1,
        /// <summary>
        /// 预缴
        /// </summary>
        Prepayment = 2,
        /// <summary>
        /// 押金
        /// </summary>
        Foregift = 3,
        /// <summary>
        /// 临时收费
        /// </summary>
        Temporarycharge = 4
    }
}
