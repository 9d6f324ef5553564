/*
 * adjustMode describes one line of an adjustment, combining an amount, ids and loaded house,
 * building, village, project and owner entities; adjustInfo groups lists of these lines from
 * before and after the adjustment with a note.
 */
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class adjustMode
    {
        public string costAttribute { get; set; } //费用属性
        public Guid mainId { get; set; } //我方实体id
        public Guid sonId { get; set; } //子表id
        public decimal fee { get; set; } //金额
        public HouseInfo houseInfo { get; set; } //房屋对象
        public BuildingInfo buildingInfo { get; set; } //楼栋对象
        public Village village { get; set; } //小区对象
        public SysDicItem project { get; set; } //项目对象
        public Guid itemId { get; set; } //费用项id
        public Owner ownerInfo { get; set; } //业主信息
        public string note { get; set; } //说明
        public string payer { get; set; } //缴费人
        public string cashier { get; set; } //收款人
        public Guid paymentMethod { get; set; } //支付方式
        public string costPeriod { get; set; } //费用账期(YYYYMM)
        public string preYear { get; set; } //预收年份
        public string preMonth { get; set; } //预收月份
        /// <summary>
        /// Nullable, so an unknown source stays null instead of defaulting to the enum value 0.
        /// </summary>
        public EnumDataSource? dataSource { get; set; } //数据来源
    }

    /// <summary>
    /// 调账实体信息
    /// </summary>
    public class adjustInfo
    {
        /// <summary>
        /// Both lists start null, and nothing here ties afterMode and beforeMode to equal length or
        /// order; any pairing between them depends on the code that fills them.
        /// </summary>
        public List<adjustMode> afterMode { get; set; } //调整后模型组
        public List<adjustMode> beforeMode { get; set; } //调整前模型组
        public string note { get; set; } //调账说明
    }
}
