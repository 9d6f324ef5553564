using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Api
{
    /// <summary>
    /// 拉取核心数据记录
    /// </summary>
    [Table("log_pull_record")]
    public class LogPullRecord : RowVersion_DTO
    {
        /// <summary>
        /// 核心返回值
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 接口链接名称
        /// </summary>
        public string Api { get; set; }

        /// <summary>
        /// 授权码及服务地址
        /// </summary>
        public string AuthInfo { get; set; }

        /// <summary>
        /// (时间戳)最大更新时间
        /// </summary>
        public long? MaxUpdatedTime { get; set; }

        /// <summary>
        /// 核心接口调用时间
        /// </summary>
        public DateTime ApiCallTime { get; set; }
    }
}
