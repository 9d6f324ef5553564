using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetOwner
    {
        /// <summary>
        /// 业主ID
        /// </summary>
        public string OwnerID { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string OwnerCode { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public string OwnerType { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 业主昵称
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CredentialsType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CredentialsNo { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? Birthdate { get; set; }

       
        /// <summary>
        /// 国籍
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        public string Hometown { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// 教育程度
        /// </summary>
        public string Education { get; set; }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MaritalStatus { get; set; }

        /// <summary>
        /// 户籍所在地
        /// </summary>
        public string HukouLocation { get; set; }

        /// <summary>
        /// 业主QQ
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// 业主微信
        /// </summary>
        public string WeChat { get; set; }

        /// <summary>
        /// 业主邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 客户编号【Guid】
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get; set; }

        /// <summary>
        /// 客户信息推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int64? OwnerPushStatus { get; set; }

        /// <summary>
        /// 客户信息推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
