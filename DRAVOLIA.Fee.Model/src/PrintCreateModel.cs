using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model
{
    /// <summary>
    /// 打印新增
    /// </summary>
    public class PrintCreateModel
    {
        /// <summary>
        /// 打印主表
        /// </summary>
        public DRAVOLIA.Fee.Entity.Print.PrintMain printMain { get; set; }
        /// <summary>
        /// 打印历史表
        /// </summary>
        public DRAVOLIA.Fee.Entity.Print.PrintHistory printHistory { get; set; }
    }
}
