using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 圈层-行政区划表
    /// </summary>
    [Table("sys_area")]
    public class SysArea : RowVersion_DTO
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(128)]
        public string Description { set; get; }

        /// <summary>
        /// 父ID
        /// </summary>
        [ForeignKey("ParentSysArea")]
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Self reference through ParentId; a null ParentId marks a top level area.
        /// </summary>
        [JsonIgnore]
        public virtual SysArea ParentSysArea { set; get; }

        /// <summary>
        /// 父ID,path,将所有的父亲ID全部记录起来，以便于加速查找所有的子孙ID
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 第三方系统ID
        /// </summary>
        public string OutId { set; get; }

        /// <summary>
        /// 第三方系统父ID
        /// </summary>
        public string OutParentId { set; get; }

        /// <summary>
        /// 区域级别，1：省；2：市；3：县
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 子节点组织
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<SysArea> ChildrenAreas { set; get; }

        /// <summary>
        /// MDM ID
        /// </summary>
        public string MdmId { set; get; }

        /// <summary>
        /// MDM版本
        /// </summary>
        public string MdmVersion { set; get; }

        /// <summary>
        /// 运营支撑系统CODE
        /// </summary>
        public string Code { get; set; }
    }
}
