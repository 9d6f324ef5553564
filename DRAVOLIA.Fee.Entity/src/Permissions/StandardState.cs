namespace DRAVOLIA.Fee.Entity.Permissions
{
    /// <summary>
    /// 窗体打开方式：新增或修改（传给编辑窗体的 state 参数）
    /// </summary>
    public enum StandardState
    {
        Create = 1,
        Change = 2
    }
}
