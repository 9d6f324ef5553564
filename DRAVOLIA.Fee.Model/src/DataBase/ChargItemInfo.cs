using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
  /// <summary>
  /// A charge item row for listing. Each flag comes as a value plus a Str display text, and the two
  /// are set separately.
  /// </summary>
  public  class ChargItemInfo
    {
        public Guid ID { get; set; }
      /// <summary>
      /// 项目编号
      /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 费用属性
        /// </summary>
        public string ChargeAttribute { get; set; }
        /// <summary>
        /// 收费分类
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 是否可修改启用状态
        /// </summary>
        public bool IsCanEnable{get;set;}
        /// <summary>
        /// 是否可修改启用状态
        /// </summary>
        public string IsCanEnableStr { get;set;}

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsChoose{get;set;}

        /// <summary>
        /// 是否启用
        /// </summary>
        public string IsChooseStr{get;set;}
        /// <summary>
        /// 打印名称
        /// </summary>
        public string PrintName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
    }
}
