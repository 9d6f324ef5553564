using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{ 
    /// <summary>
    /// IsInternal is held as text, while check reflects a selection state and is not stored.
    /// </summary>
    public class SysRoleModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { set; get; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// 角色描述
        /// </summary>
        public string Description { set; get; }
        /// <summary>
        /// 是否是内部角色
        /// </summary>
        public string IsInternal { set; get; }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool check { set; get; }
    }
}
