namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// 小区待结账收费列表项
    /// </summary>
    public class CommissionUnPayFeeListModel
    {
    }
}
