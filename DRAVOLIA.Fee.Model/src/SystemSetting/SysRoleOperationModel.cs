using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{/// <summary>
 /// 导航栏角色操作关联查询Model
 /// </summary>
    public class SysRoleOperationModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { set; get; }
        /// <summary>
        /// 操作名称
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// 导航栏名称
        /// </summary>
        public string SysNavBarName { set; get; }
        /// <summary>
        /// 导航栏ID
        /// </summary>
        public Guid SysNavBarID { set; get; }
    }
}
