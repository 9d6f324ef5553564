/*
 * Maps a navigation entry in sys_nav_bar that belongs to one SysNavGroup through SysNavGroupId. It
 * carries a flag plus its own icon and name for the dashboard display. The group reference is
 * JsonIgnore, so serialising a group together with its SysNavBars does not loop back to the group.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System.Nav
{
    [Table("sys_nav_bar")]
    public class SysNavBar : RowVersion_DTO
    {
        public string Name { set; get; }

        public string Icon { set; get; }

        public int Index { set; get; }

        /// <summary>
        /// 插件名称
        /// </summary>
        public string PluginName { set; get; }

        [ForeignKey("SysNavGroup")]
        public Guid SysNavGroupId { get; set; }

        [JsonIgnore]
        public virtual SysNavGroup SysNavGroup { set; get; }      

        /// <summary>
        /// 是否在搜索结果中显示
        /// </summary> 
        public bool IsShowOnDashboard { set; get; }

        /// <summary>
        /// 搜索结果中显示的ICON
        /// </summary> 
        public string DashboardIcon { set; get; }

        /// <summary>
        /// 搜索结果中显示的名称
        /// </summary> 
        public string DashboardShowName { set; get; }
    }
}
