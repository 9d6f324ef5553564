using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 业主缓存
    /// </summary>
    public class OwnerRedisModel : RedisEntity
    {
        /// <summary>
        /// 业主编码
        /// </summary>        
        public string OwnerNo { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>        
        public string OwnerName { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>        
        public Guid VillageId { get; set; }
        /// <summary>
        /// 性别
        /// </summary>        
        public Guid? Gender { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>        
        public DateTime? Birthdate { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>        
        public Guid? CredentialsType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>        
        public string CredentialsNo { get; set; }
        /// <summary>
        /// 联系电话1
        /// </summary>        
        public string OwnerTelNo { get; set; }
        /// <summary>
        /// 账单地址
        /// </summary>        
        public string OwnerAddress { get; set; }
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
        /// QQ
        /// </summary>        
        public string QQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>        
        public string WeChat { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>        
        public string Email { get; set; }
        /// <summary>
        /// 是否家庭主管
        /// </summary>        
        public bool? FamilyManager { get; set; }
        /// <summary>
        /// 是否需要保姆照顾
        /// </summary>        
        public bool? hasNurse { get; set; }
        /// <summary>
        /// 业主爱好
        /// </summary>        
        public string Hobby { get; set; }
        /// <summary>
        /// 业主特长
        /// </summary>        
        public string Specialty { get; set; }
        /// <summary>
        /// 是否喜欢旅游
        /// </summary>        
        public bool? isLikeTravel { get; set; }
        /// <summary>
        /// 是否喜欢运动
        /// </summary>        
        public bool? isLikeSport { get; set; }
        /// <summary>
        /// 是否经常在家
        /// </summary>        
        public bool? isOfenHere { get; set; }
        /// <summary>
        /// 业主经常离家时间
        /// </summary>        
        public DateTime? OfenLeaveTime { get; set; }
        /// <summary>
        /// 业主经常回家时间
        /// </summary>        
        public DateTime? OfenComeTime { get; set; }
        /// <summary>
        /// 是否老人
        /// </summary>        
        public bool? isOld { get; set; }
        /// <summary>
        /// 业主健康状态
        /// </summary>        
        public string HealthState { get; set; }
        /// <summary>
        /// 业主社交活动
        /// </summary>        
        public string SocialActivity { get; set; }
        /// <summary>
        /// 是否存在特殊需要
        /// </summary>        
        public bool? hasSpecialNeed { get; set; }
        /// <summary>
        /// 特殊需要
        /// </summary>        
        public string SpecialNeed { get; set; }
        /// <summary>
        /// 同住小孩
        /// </summary>        
        public bool? isChild { get; set; }
        /// <summary>
        /// 小孩学校
        /// </summary>        
        public string School { get; set; }
        /// <summary>
        /// 小孩放学是否有补习班
        /// </summary>        
        public bool? hasAfterSchoolClass { get; set; }
        /// <summary>
        /// 出行工具
        /// </summary>        
        public string TrafficTool { get; set; }
        /// <summary>
        /// 业主数量
        /// </summary>        
        public string OwnerNum { get; set; }
        /// <summary>
        /// 是否诚信可靠
        /// </summary>        
        public bool? Integrity { get; set; }
        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }
        /// <summary>
        /// 业主经营类型
        /// </summary>        
        public string OwnerBusinessType { get; set; }
        /// <summary>
        /// 业主类型
        /// </summary>        
        public string Kind { get; set; }
        /// <summary>
        /// 业主类型
        /// </summary>        
        public Guid OwnerType { get; set; }

    }
}
