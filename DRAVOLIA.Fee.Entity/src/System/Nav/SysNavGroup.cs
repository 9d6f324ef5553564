/*
 * Maps a navigation group in sys_nav_group. SysNavBars is the collection side of each bar's
 * SysNavGroupId and, unlike the bar's back-reference, is not JsonIgnore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System.Nav
{
    [Table("sys_nav_group")]
    public class SysNavGroup : RowVersion_DTO
    {
        public string Name { set; get; }

        public string Icon { set; get; }

        public int Index { set; get; }

        public virtual ICollection<SysNavBar> SysNavBars { set; get; }
    }
}
