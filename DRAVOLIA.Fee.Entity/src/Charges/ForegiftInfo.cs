using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 预收款实体
    /// </summary>

    [Table("foregift_info")]
    public class ForegiftInfo: RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }
        /// <summary>
        /// HouseId is required, so every deposit belongs to an existing house. The navigation is
        /// excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// 预收项目类别ID
        /// </summary>
        public Guid CategoryId { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }
        /// <summary>
        /// Optional charge item; ItemId is nullable, so this stays null when the deposit is not
        /// tied to an item.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        /// <summary>
        /// 缴款人
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 缴款人手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? CertificateType { get; set; }
        /// <summary>
        /// Navigation for CertificateType, a dictionary item for the ID document kind.
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDicItem { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        public string CertificateNO { get; set; }
        /// <summary>
        /// 费用期间
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 退款期间
        /// </summary>
        public string ReturnCostPeriod { get; set; }
        /// <summary>
        /// 预收金额
        /// </summary>
        public decimal ForegiftValue { get; set; }
        
        /// <summary>
        /// 收款方式ID
        /// </summary>
        [ForeignKey("SysDicItemPayMode")]
        public Guid? PaymentMode { get; set; }
        /// <summary>
        /// This is a second SysDicItem navigation, so it needs its own property name and foreign
        /// key (PaymentMode) to stay apart from CertificateType.
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDicItemPayMode { get; set; }
        /// <summary>
        /// 票据凭证编号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 收款时间
        /// </summary>
        public DateTime GetTime { get; set; }
        //退款金额(新增时等于收款金额)
        public decimal ReturnValue { get; set; }
        //退款状态(新增时是未退款状态)
        public bool ReturnStatus { get; set; }
        //退款人
        [ForeignKey("SysUser")]
        public Guid ReturnPersonID { get; set; }
        /// <summary>
        /// ReturnPersonID is a non-nullable Guid, so a deposit that has not been refunded still
        /// holds a value, Guid.Empty unless one is set.
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        //退款时间(新增时等于收款时间)
        public DateTime? ReturnTime { get; set; }
        //备注
        public string Note { get; set; }
        //行号
        public string LineNo { get; set; }
        //收款人
        public string Payee { get; set; }
        //退款人
        public string ReturnPerson { get; set; }
        //退款方式
        public EnumReturnWay? ReturnWay { get; set; }
        //是预收冲账产生的
        public string IsTrans { get; set; }
        //被冲账还原的预收
        public string IsRBack { get; set; }
        /// <summary>
        /// One of several string flags; its meaning is given by the code that writes it.
        /// </summary>
        public string IsCreateNew { get; set; }
        //被调账的
        public string IsAbjust { get; set; }
        //调账产生的
        public string Abjust_Str { get; set; }
        /// <summary>
        /// 实收款记录ID(预收款冲账的实收款)
        /// </summary>
        public Guid? RealIncomId { get; set; }
        /// <summary>
        /// 被冲帐预收ID
        /// </summary>
        public Guid? PrePayId { get; set; }
        /// <summary>
        /// 冲帐新预收ID
        /// </summary>
        public Guid? ForegiftId { get; set; }
        /// <summary>
        /// 被冲账还原预收的实收款单ID
        /// </summary>
        public Guid? TemporaryChageId { get; set; }
    }
}
