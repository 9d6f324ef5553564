using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// One step of an approval trail. Date is a string, so sorting steps by it works only when
    /// every value shares one fixed-width format.
    /// </summary>
    public class ProcessInfoModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 进入
        /// </summary>
        public string Come { get; set; }

        /// <summary>
        /// 下一环节
        /// </summary>
        public string Go { get; set; }

        /// <summary>
        /// 执行命令
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// 意见
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string Date { get; set; }
    }
}
