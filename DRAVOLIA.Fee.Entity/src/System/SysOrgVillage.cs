/*
 * Maps the link between organizations and villages in sysOrg_village, with each row holding one
 * SysOrgId and one VillageId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 组织机构与小区关联表实体
    /// </summary>
    [Table("sysOrg_village")]
    public class SysOrgVillage : RowVersion_DTO
    {
        /// <summary>
        /// Both keys are non-nullable, so a link row always names both an organization and a
        /// village.
        /// </summary>
        [ForeignKey("SysOrg")]
        public Guid SysOrgId { get; set; }

        [ForeignKey("Village")]
        public Guid VillageId { get; set; }

        [JsonIgnore]
        public virtual SysOrg SysOrg { get; set; }
        [JsonIgnore]
        public virtual DRAVOLIA.Fee.Entity.DataBase.Village Village { get; set; }
    }
}
