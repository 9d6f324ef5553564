using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 离线服务器配置表
    /// </summary>
    [Table("sys_offline_member")]
    public class SysOfflineMember : RowVersion_DTO
    {
        /// <summary>
        /// 机构编号
        /// </summary>
        public string MemberCode { get; set; }

        /// <summary>
        /// API key
        /// </summary>
        public string OffLineKey { get; set; }

        /// <summary>
        /// API路径
        /// </summary>
        public string OffLineSFYApiWeb { get; set; }

        /// <summary>
        /// 接收服务器
        /// </summary>
        public string OffLineSignalRServer { get; set; }

        /// <summary>
        /// 共享数据库
        /// </summary>
        public string MDbConnectionString { get; set; }

        /// <summary>
        /// 机构数据库
        /// </summary>
        public string DbConnectionStringList { get; set; }
    }
}
