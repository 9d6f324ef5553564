using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// 查询角色数据
    /// </summary>
    public class SysUserModel
    {

        /// <summary>
        /// COUNT carries the total row count from the paging query; it is the same in every row of
        /// a page.
        /// </summary>
        public Guid ID { set; get; }

        /// <summary>
        /// 登录名称
        /// </summary>
        public string LoginName { set; get; }
        /// <summary>
        /// 用户名
        /// </summary>
        public  string Name { set; get; }
        /// <summary>
        /// 密码
        /// </summary>
        public  string Password { set; get; }
        /// <summary>
        /// 手机
        /// </summary>
        public  string Mobile { set; get; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public  string Email { set; get; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public  DateTime? LastLoginTime { set; get; }


        /// <summary>
        /// SQL语句控制总记录数
        /// </summary>
        public int COUNT { set; get; }


        /// <summary>
        /// 是否是内部用户
        /// </summary>
        public string IsInternal {set;get;}
        /// <summary>
        /// 用户状态
        /// </summary>
        public string UserStatus { set; get; }
        /// <summary>
        /// 登录失败次数
        /// </summary>
        public int LoginErrorCount { set; get; }
        /// <summary>
        /// 角色名称拼接
        /// </summary>
        public string UserRoleNames { set; get; }
        /// <summary>
        /// 组织名称拼接
        /// </summary>
        public string UserOrgNames { set; get; }
        /// <summary>
        /// 关联角色
        /// </summary>
        public List<string> UserRoles { set; get; }
        /// <summary>
        /// 关联组织
        /// </summary>
        public List<string> UserOrgs { set; get; }

        /// <summary>
        /// 是否已验证绑定手机
        /// </summary>
        public string PhoneNumberConfirmed { get; set; }
    }

}
