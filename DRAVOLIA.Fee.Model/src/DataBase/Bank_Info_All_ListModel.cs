using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// One bank row in a selectable list. ISSELECT holds the selection state of the row, not an
    /// attribute of the bank.
    /// </summary>
    public class Bank_Info_All_ListModel
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool ISSELECT { get; set; }
      
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 银行编号
        /// </summary>
        public string BankNo { get; set; }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string Prov_Name { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string Ctiy_Count_Name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
         
        /// <summary>
        /// 备注
        /// </summary>
        public string Describes { get; set; }
    }
}
