using System;

namespace DRAVOLIA.Fee.Model
{
    /// <summary>
    /// 下拉框项
    /// </summary>
    public class DicItem
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid? ID { get; set; }
        /// <summary>
        /// Null for a top-level item.
        /// </summary>
        public Guid? ParentID { get; set; }
        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsUsing { get; set; }
        /// <summary>
        /// 枚举
        /// </summary>
        public short EnumNo { get; set; }

        public override string ToString()
        {
            // Throws NullReferenceException when Name is null.
            return Name.ToString();
        }
    }
}
