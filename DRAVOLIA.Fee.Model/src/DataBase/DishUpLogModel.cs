using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
 /// <summary>
 /// Log entry for a returned bank file. State and IsDetele hold the values, and stringState and
 /// stringDelete hold their display text.
 /// </summary>
 public    class DishUpLogModel
    {
        public Guid ID { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileText { get; set; }
        /// <summary>
        ///创建时间
        /// </summary>
        public DateTime? updateDate { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public string ErrorLog { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string updateUser { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        public EnumWorkState State { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public bool IsDetele { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        public string stringState { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string stringDelete { get; set; }
    }
   
}
