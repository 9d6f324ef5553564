using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
   /// <summary>
   /// Prepayment input form; Periods and Fee are parallel lists, and PerPeriod and PerFee are
   /// single-value strings beside them.
   /// </summary>
   public class PrepayInModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小区Id
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// 房间Id
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VilliageName { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public Nullable<Guid> ItemId { get; set; }
        /// <summary>
        /// 预存ID
        /// </summary>
        public Guid PrepaymentId { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 缴费人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// Plain int, so an unset year is 0.
        /// </summary>
        public Int32 Year { get; set; }

        /// <summary>
        /// Parallel to Fee: the fee at an index belongs to the period at the same index, so keep
        /// both lists the same length.
        /// </summary>
        public System.Collections.Generic.List<string> Periods { get; set; }
        /// <summary>
        /// A single period as text, kept apart from the Periods list.
        /// </summary>
        public string PerPeriod { get; set; }
        /// <summary>
        /// Either list may be null when not posted; check before pairing with Periods.
        /// </summary>
        public System.Collections.Generic.List<decimal> Fee { get; set; }

        /// <summary>
        /// Fee as a string, kept apart from the Fee list.
        /// </summary>
        public string PerFee { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateTime { get; set; }

        /// <summary>
        /// 收款渠道
        /// </summary>
        public Nullable<Guid> PaymentMode { get; set; }
        /// <summary>
        /// 收款方式名称
        /// </summary>
        public string PaymentModeName { get; set; }
        /// <summary>
        /// 收款方式
        /// </summary>
        public string PayMode { get; set; }
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 期别
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public Guid OperatorID { get; set; }
        /// <summary>
        /// 预存状态
        /// </summary>
        public bool PrepayStatus { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 收费方式
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 总的余额
        /// </summary>
        public string SumRemainValue { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public string PerRemainValue { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public string ReturnValue { get; set; }
        /// <summary>
        /// 超链接
        /// </summary>
        public string HyperLink { get; set; }

        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 退款人
        /// </summary>
        public string ReturnMan { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public Nullable<DateTime> ReturnTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 退款重置
        /// </summary>
        public string IsRBack { get; set; }
        /// <summary>
        /// 获取是否新生成预存记录
        /// </summary>
        public string IsCreateNew { get; set; }
        /// <summary>
        /// 获取是否新生成预存记录
        /// </summary>
        public string IsAbjust { get; set; }
        /// <summary>
        /// 获取是否新生成预存记录
        /// </summary>
        public string isAbjustTwo { get; set; }
        /// <summary>
        /// 可调账的
        /// </summary>
        public string Abjust_Str { get; set; }

        /// <summary>
        /// 实收金额ID
        /// </summary>
        public Nullable<Guid> RealIncomId { get; set; }
        /// <summary>
        /// 预存金额ID
        /// </summary>
        public Nullable<Guid> PrePayId { get; set; }
        /// <summary>
        /// 押金ID
        /// </summary>
        public Nullable<Guid> ForegiftId { get; set; }
        /// <summary>
        /// 临时缴费金额Id
        /// </summary>
        public Nullable<Guid> TemporaryChageId { get; set; }

        /// <summary>
        /// 费用属性ID
        /// </summary>
        public Guid CostAttributeID { get; set; }

        /// <summary>
        /// 费用属性
        /// </summary>
        public string CostAttribute { get; set; }
        /// <summary>
        /// 费用属性名称
        /// </summary>
        public string CostAttributeName { get; set; }
        /// <summary>
        /// 操作编辑 1、编辑 -1数据库没有数据  0删除状态
        /// </summary>
        public string OperationEdit { get; set; }
        /// <summary>
        /// 操作  0、删除 1编辑
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// 操作编辑 1、编辑 -1数据库没有数据  0删除状态
        /// </summary>
        public string OperationEditCostPeriond { get; set; }
        /// <summary>
        /// 操作  0、删除 1编辑
        /// </summary>
        public string OperationCostPeriond { get; set; }
    }
}
