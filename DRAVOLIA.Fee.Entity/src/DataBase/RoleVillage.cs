using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 角色小区对应
    /// </summary>
    [Table("Role_Village")]
    public class RoleVillage : RowVersion_DTO
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public Guid RoleId { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }
    }
}
