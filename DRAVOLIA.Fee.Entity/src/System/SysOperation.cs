/*
 * Maps an operation entry in sys_operation with a name, icon and display index, owned by one
 * SysNavBar.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.System.Nav;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_operation")]
    public class SysOperation : RowVersion_DTO
    {
        public string Name { get; set; }

        public string Icon { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        [ForeignKey("SysNavBar")]
        public Guid SysNavBarId { get; set; }

        /// <summary>
        /// SysNavBarId is non-nullable and bound to this property, so every operation row names one
        /// nav bar.
        /// </summary>
        [JsonIgnore]
        public virtual SysNavBar SysNavBar { get; set; }
    }
}
