using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 押金收入状况
    /// </summary>
   public class ForegiftInfoModel
    {

        /// <summary>
        /// Deposit row. ID and HouseId are non-nullable and default to Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 项目NO
        /// </summary>
        public string VillageNO { get; set; }

         /// <summary>
         /// BuildingId is nullable, so a deposit may carry no building.
         /// </summary>
         public Nullable<Guid> BuildingId { get; set; }
         /// <summary>
         /// 楼宇号
         /// </summary>
        public string BuildingNO { get; set; }

        /// <summary>
        /// HouseId is non-nullable and defaults to Guid.Empty when unset.
        /// </summary>
        public Guid HouseId { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public  string HouseNO { get; set; }

 
        /// <summary>
        /// HouseCode is carried beside HouseNO.
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 费用分类
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// ItemId is nullable beside the Item name text.
        /// </summary>
        public Guid? ItemId { get; set; }


        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 所有人
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 所有人电话
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        public string CertificateNO { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal ForegiftValue { get; set; }

        /// <summary>
        /// 收款方式
        /// </summary>
        public Guid? PaymentModeId { get; set; } 
        /// <summary>
        /// PaymentMode is the text shown beside PaymentModeId. GetTime is non-nullable and defaults
        /// to DateTime.MinValue.
        /// </summary>
        public string PaymentMode { get; set; }
        /// <summary>
        /// GetTime has no null state, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime GetTime { get; set; }


        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal ReturnValue { get; set; }

        /// <summary>
        ///退款状态
        /// </summary>
        public string ReturnStatus { get; set; }

        /// <summary>
        /// 退款人
        /// </summary>
        public string ReturnPerson { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        public DateTime? ReturnTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 退款账期
        /// </summary>
        public string ReturnPeriod { get; set; }
        /// <summary>
        /// 付款人
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }
        /// <summary>
        /// CostAttributeID is non-nullable and defaults to Guid.Empty.
        /// </summary>
        public Guid CostAttributeID { get; set; }

        /// <summary>
        /// 收费附属信息
        /// </summary>
        public string CostAttribute { get; set; }

        /// <summary>
        /// CostAttributeName is separate text from CostAttribute.
        /// </summary>
        public string CostAttributeName { get; set; }
        /// <summary>
        /// 调整事件操作
        /// </summary>
        public string OperationEdit { get; set; }

        /// <summary>
        /// Operation is a page column alongside OperationEdit.
        /// </summary>
        public string Operation { get; set; }


        /// <summary>
        /// Y/N是否新建
        /// </summary>
        public string IsCreateNew { get; set; }

        /// <summary>
        /// Y/N 是否调账
        /// </summary>
        public string IsAbjust { get; set; }

        /// <summary>
        /// Y/N 是否退款申请字符
        /// </summary>
        public string Abjust_Str { get; set; }

        

        /// <summary>
        /// 事件id定义
        /// </summary>
        public Guid? RealIncomId { get; set; }


        /// <summary>
        /// 事件id定义
        /// </summary>
        public Guid? PrePayId { get; set; }

        /// <summary>
        ///事件id定义
        /// </summary>
        public Guid? ForegiftId { get; set; }

        /// <summary>
        ///事件id定义
        /// </summary>
        public Guid? TemporaryChageId { get; set; }
    }
}
