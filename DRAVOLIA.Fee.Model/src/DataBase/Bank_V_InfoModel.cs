using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 银行信息
    /// </summary>
  public  class Bank_V_InfoModel
    {
        /// <summary>
        /// ISSELECT
        /// </summary>
        public bool ISSELECT{get;set;}
      
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

  
        /// <summary>
        /// 银行序号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 银行编号
        /// </summary>
        public string BankNo { get; set; }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get; set; }
        /// <summary>
        /// 金融机构
        /// </summary>
        public string Financial_Institution { get; set; }

        /// <summary>
        /// 控制单位
        /// </summary>
        public string Control_Unit { get; set; }
        /// <summary>
        /// 社区编号
        /// </summary>
        public string VillageNo { get; set; }
     

        /// <summary>
        /// 社区Id
        /// </summary>
        public Guid VillageId { get; set; }

        /// <summary>
        /// 社区名称
        /// </summary>
        public string VillageName { get; set; }

    }
}
