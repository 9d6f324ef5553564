/*
 * Links a custom organization to a SysOrg organization in sys_customorgoffice.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 办事处和自定义组织关联表
    /// </summary>
    [Table("sys_customorgoffice")]
    public class SysCustomOrgOffice : DTO
    {
        #region Property
        /// <summary>
        /// CustomOrgID has no ForeignKey attribute or navigation property. Only OrgID below is
        /// bound, to SysOrg.
        /// </summary>
        public Guid CustomOrgID { get; set; }

        [ForeignKey("SysOrg")]
        public Guid OrgID { get; set; }

        [JsonIgnore]
        public virtual SysOrg SysOrg { get; set; }
        #endregion
    }
}
