/*
 * Maps one row of building_info, tying a building to its village and, optionally, to a dictionary
 * entry for its type. It inherits ID and the audit user fields from OutDTO, and Id exposes that
 * key as a string. It also carries push-tracking columns and MDM identifiers for the push-status
 * interfaces it implements. Its navigation properties are kept out of serialized output.
 */
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 楼栋
    /// </summary>
    [Table("building_info")]
    public class BuildingInfo : OutDTO, ISFYPushStatus, IPushStatus, IMdmPushStatus
    {
        /// <summary>
        /// Unmapped string view of the inherited ID, so it gets no column of its own. The getter
        /// gives the Guid's hyphenated text form, and the setter parses that text back.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            get { return ID.ToString(); }
            // new Guid throws for null or unrecognised text, so a bad Id never reaches ID.
            set { ID = new Guid(value); }
        }

        /// <summary>
        /// 小区
        /// </summary>
        [ForeignKey("Village")]
        public Guid VillageId { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 楼栋类型
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? BuildingType { get; set; }
        /// <summary>
        /// 楼栋层数
        /// </summary>
        public int BuildingFloor { get; set; }
        /// <summary>
        /// Excluded from JSON and DataContract output, so the related village is not written out
        /// with each building.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem SysDicItem { get; set; }

        public string K_BuildingNo { get; set; }

        /// <summary>
        /// These push-tracking columns carry only a column mapping. Unlike the navigation
        /// properties, they have no serialization-ignore attribute.
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }

        #region MDM标记
        /// <summary>
        /// mdm中Id
        /// </summary>
        public string MdmId { get; set; }

        /// <summary>
        /// mdm中版本号
        /// </summary>
        public string MdmVersion { get; set; }
        #endregion

        /// <summary>
        /// Explicit interface members forward to the inherited audit fields, so writes through
        /// IPushStatus and through the base class land on the same value.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return base.CreatedUser; }
            set { base.CreatedUser = value; }
        }
        string IPushStatus.UpdatedUser
        {
            get { return base.UpdatedUser; }
            set { base.UpdatedUser = value; }
        }
    }
}
