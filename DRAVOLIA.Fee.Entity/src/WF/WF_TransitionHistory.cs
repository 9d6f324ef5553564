namespace DRAVOLIA.Fee.Entity.WF
{
    /// <summary>
    /// 流程流转记录
    /// </summary>
    public class WF_TransitionHistory : RowVersion_DTO
    {
    }
}
