/*
 * Maps the Parking_info table, where each row is one parking space in a village, optionally tied
 * to a house, with its area, position, plate number and a required property-kind dictionary Guid.
 * Its navigation properties carry only JsonIgnore. It implements ISFYPushStatus and IPushStatus,
 * but has no string Id wrapper and no MDM fields, unlike OwnerHouse.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 车位
    /// </summary>
    [Table("Parking_info")]
    public class Parking : OutDTO,
        ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// 房屋Id
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 小区Id
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 车位编号
        /// </summary>
        public string ParkingNo { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public decimal Area { get; set; }
        /// <summary>
        /// 车位位置
        /// </summary>
        public string ParkingPosition { get; set; }
        /// <summary>
        /// 车位性质[使用系统字典表][PARKING_PROPERTY]
        /// </summary>
        [ForeignKey("SysDic")]
        public Guid ParkingProperty { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string CarId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 所属小区
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        /// <summary>
        /// 所属房屋
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// 车位性质字典表
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDic { get; set; }

        #region 推送SFY相关

        /// <summary>
        /// 数据变更状态
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 数据推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作方式
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }
        #endregion

        /// <summary>
        /// Push code that holds an IPushStatus reference reads and writes the class's own
        /// CreatedUser through this member.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            // No separate storage; it returns the inherited value.
            get
            {
                return this.CreatedUser;
            }
            // Assigning through the interface updates the same member that ordinary code uses.
            set
            {
                this.CreatedUser = value;
            }
        }

        /// <summary>
        /// Forwards UpdatedUser in the same way, so push tracking and normal saves agree.
        /// </summary>
        string IPushStatus.UpdatedUser
        {
            get
            {
                // Returns the class's UpdatedUser.
                return this.UpdatedUser;
            }
            set
            {
                // Writes through, with no extra checks.
                this.UpdatedUser = value;
            }
        }
    }
}
