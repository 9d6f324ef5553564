using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 房屋缓存
    /// </summary>
    public class HouseInfoRedisModel : RedisEntity
    {
        /// <summary>
        /// 小区id
        /// </summary>        
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 栋id
        /// </summary>        
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 户编码
        /// </summary>        
        public string HouseCode { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>        
        public string HouseNo { get; set; }
        /// <summary>
        /// 房产类型
        /// </summary>        
        public Guid? HouseLivingState { get; set; }
        /// <summary>
        /// 户主名
        /// </summary>        
        public string OwnerName { get; set; }
        /// <summary>
        /// 邮寄地址
        /// </summary>        
        public string BillAddress { get; set; }
        /// <summary>
        /// 是否匿名（1匿名 0实名）
        /// </summary>        
        public EnumHouseIsAnonymous? IsAnonymous { get; set; }
        /// <summary>
        /// 楼层
        /// </summary>        
        public int? HouseFloor { get; set; }
        /// <summary>
        /// 房屋状态（1可用 0不可用）
        /// </summary>        
        public EnumHouseStatus? HouseState { get; set; }
        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }
        /// <summary>
        /// 是否银行账户（0不是 1是）
        /// </summary>        
        public EnumBankFlag? BankFlag { get; set; }
        /// <summary>
        /// 银行账户名
        /// </summary>        
        public string AccountName { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>        
        public string BankDeposit { get; set; }
        /// <summary>
        /// 银行账户
        /// </summary>        
        public string BankAccount { get; set; }
        /// <summary>
        /// 账户性质
        /// </summary>        
        public Guid? AccountNature { get; set; }
        /// <summary>
        /// 开发商是否空置
        /// </summary>        
        public int? isDeveloperVacancy { get; set; }
        /// <summary>
        /// 业主是否空置
        /// </summary>        
        public int? isOwnerVacancy { get; set; }
        /// <summary>
        /// 封存状态 0未封存 1封存
        /// </summary>        
        public string SealedState { get; set; }
        /// <summary>
        /// 出租方式 0整租 1分租 2无租
        /// </summary>        
        public string RentState { get; set; }
        /// <summary>
        /// 建筑面积
        /// </summary>        
        public decimal? Area { get; set; }
        /// <summary>
        /// 房间数量
        /// </summary>        
        public int? BedroomNumber { get; set; }
        /// <summary>
        /// 客厅数量
        /// </summary>        
        public int? SittingRoomNumber { get; set; }
        /// <summary>
        /// 厨房数量
        /// </summary>        
        public int? KitchenNumber { get; set; }
        /// <summary>
        /// 卫生间数量
        /// </summary>        
        public int? ToiletNumber { get; set; }
        /// <summary>
        /// 阳台数量
        /// </summary>        
        public int? BalconyNumber { get; set; }
        /// <summary>
        /// 是否装修
        /// </summary>        
        public DateTime? DecoratedTime { get; set; }
        /// <summary>
        /// 用途 住宅 商业写字楼等
        /// </summary>        
        public string UseType { get; set; }
        /// <summary>
        /// 投资性质 自用 收租出售等
        /// </summary>        
        public string InvestmentType { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>        
        public DateTime? TransactionTime { get; set; }
        /// <summary>
        /// 占地面积
        /// </summary>        
        public decimal? BuildingArea { get; set; }
        /// <summary>
        /// 空置原因
        /// </summary>        
        public string VacancyReason { get; set; }
        /// <summary>
        /// 合租商
        /// </summary>        
        public string Contractor { get; set; }
        /// <summary>
        /// 合同签署时间
        /// </summary>        
        public DateTime? ContractDate { get; set; }
        /// <summary>
        /// 交房时间
        /// </summary>        
        public DateTime? OccupationTime { get; set; }
        /// <summary>
        /// 租金总额
        /// </summary>        
        public decimal? TotalPrices { get; set; }
        /// <summary>
        /// 房产类型 动态表配置字典表
        /// </summary>        
        public Guid? PropertyType { get; set; }
        /// <summary>
        /// 房屋欠费金额
        /// </summary>        
        public decimal? Arrears { get; set; }
        /// <summary>
        /// 房号形态
        /// </summary>        
        public string K_HouseNo { get; set; }
        /// <summary>
        /// Nullable, so a house that has never had a computed date stays null instead of
        /// DateTime.MinValue. The Arrears amount above is likewise nullable and may be absent on a
        /// cached house.
        /// </summary>
        public DateTime? ComputedDate { get; set; }

    }
}
