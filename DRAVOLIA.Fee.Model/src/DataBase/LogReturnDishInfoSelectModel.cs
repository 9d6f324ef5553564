using DRAVOLIA.Fee.Entity.DataBase;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 代扣结果查询列表页模型
    /// </summary>
    public class LogReturnDishInfoSelectModel
    {
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid houseId { get; set; }

        /// <summary>
        /// 房屋
        /// </summary>
        public string house { get; set; }

        /// <summary>
        /// 收费项
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 银行
        /// </summary>
        public string BankName { get; set; } 

        /// <summary>
        /// 银行卡号
        /// </summary>
        public string BankNo { get; set; }      

        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 银行返回代码
        /// </summary>
        public string BankReturnCode { get; set; }
        /// <summary>
        /// 联行返回代码
        /// </summary>
        public string  BandReturnInfo { get; set; }
    }
}
