using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 系统操作时发生变更的记录的日志表实体
    /// </summary>
    [Table("sys_log")]
    public class SysLog : RowVersion_DTO
    {

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { get; set; }
				
        /// <summary>
        /// 变更前数据详情
        /// </summary>
        public string BeforeData { get; set; }
				
        /// <summary>
        /// 变更后数据详情
        /// </summary>
        public string AfterData { get; set; }
				
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
				
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
				
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateTime { get; set; }

    }
}
