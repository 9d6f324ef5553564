namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// 拉取数据基类
    /// </summary>
    public class BaseClass
    {
        /// <summary>
        /// 创建系统编码
        /// </summary>
        public virtual string CreateSystemCode { get; set; }

        /// <summary>
        /// 收款渠道编码
        /// </summary>
        public virtual string InSystemCode { get; set; }
    }
}
