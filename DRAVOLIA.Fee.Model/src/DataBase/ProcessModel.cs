namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 工作流资源
    /// </summary>
    public class ProcessModel
    {
    }
}
