/// <summary>
/// 数据提供者类型
/// </summary>
namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// No explicit values, so Human is 0; adding members anywhere but the end shifts stored
    /// numbers.
    /// </summary>
    public enum EnumDataOperator
    {
        /// <summary>
        /// 人工操作
        /// </summary>
        Human,
        /// <summary>
        /// 拉取数据的服务
        /// </summary>
        PullService,
        /// <summary>
        /// 推送数据的服务
        /// </summary>
        PushService
    }
}
