using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled owner record. Every field except IsDeleted, Timestamp and Birthdate is a string, so
    /// its content is not checked on binding.
    /// </summary>
    public class BaseInfo_GetOwner : BaseClass
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID { get; set; }
        /// <summary>
        /// 业主ID
        /// </summary>
        public string OwnerID { get; set; }
        /// <summary>
        /// 权证号或房产证号
        /// </summary>
        public string OwnerCode { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 业主显示名称（如：张三[长期住所业主]）
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 业主类型
        /// </summary>
        public string OwnerType { get; set; }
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
        /// 学历
        /// </summary>
        public string Education { get; set; }
        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MaritalStatus { get; set; }
        /// <summary>
        /// 户口所在地
        /// </summary>
        public string HukouLocation { get; set; }
        /// <summary>
        /// 业主QQ号
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 业主微信号
        /// </summary>
        public string WeChat { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 删除状态
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }

    }

}
