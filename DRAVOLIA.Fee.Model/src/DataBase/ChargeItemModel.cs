using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 收费项目
    /// </summary>
    public class ChargeItemModel
    {

        /// <summary>
        /// 收费编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 收费名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 费用属性
        /// </summary>
        public string CostAttributeName { get; set; }

        /// <summary>
        /// The code paired with CostAttributeName.
        /// </summary>
        public string CostAttributeCode { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }


    /// <summary>
    /// Count is set separately from ChargeItemModels and is not derived from it, so it can differ
    /// from the list length.
    /// </summary>
    public class ChargeItemDataBase
    {
        /// <summary>
        /// 收费项目总数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 收费项目结合
        /// </summary>
        public List<ChargeItemModel> ChargeItemModels { get; set; }
    }
}
