/*
 * Maps a button in sys_nav_button that is tied to one SysNavBar by SysNavBarId. The bar reference
 * is JsonIgnore, so a serialised button carries only the id.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System.Nav
{
    [Table("sys_nav_button")]
    public class SysNavButton : RowVersion_DTO
    {
        public string Name { set; get; }

        public string Icon { set; get; }

        [ForeignKey("SysNavBar")]
        public Guid SysNavBarId { get; set; }

        [JsonIgnore]
        public virtual SysNavBar SysNavBar { set; get; }
    }
}
