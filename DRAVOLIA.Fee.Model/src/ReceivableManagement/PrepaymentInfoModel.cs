using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Prepayment list and query row; amounts and times are strings for display while Fee and the
    /// PayeeDate fields are typed values used for filtering.
    /// </summary>
    public class PrepaymentInfoModel
    {
        /// <summary>
        /// Non-nullable; an unset ID is Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// Non-nullable, unlike VilliageId and BuildingId.
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Nullable<Guid> VilliageId { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Nullable<Guid> BuildingId { get; set; }

        /// <summary>
        /// Spelling VilliageNO is used as it stands; renaming changes the serialized key.
        /// </summary>
        public string VilliageNO { get; set; }
        /// <summary>
        /// Text code kept next to the nullable BuildingId above.
        /// </summary>
        public string BuildingNO { get; set; }
        /// <summary>
        /// Text code kept next to HouseID.
        /// </summary>
        public string HouseNO { get; set; }

        /// <summary>
        /// A separate string from HouseNO; both are carried.
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 缴费人名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 缴费人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 预存发生额
        /// </summary>
        public string PrepayValue { get; set; }
        /// <summary>
        /// 预存发生时间
        /// </summary>
        public string PrepayTime { get; set; }
        /// <summary>
        /// 退款值
        /// </summary>
        public string ReturnValue { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public string ReturnTime { get; set; }
        /// <summary>
        /// 抵冲值
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// 是否为结余
        /// </summary>
        public string IsFinalBalance { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public string STATUS { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string Periods { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 业主电话
        /// </summary>
        public string OwnerTelNo { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public Guid ItemId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 缴费开始时间
        /// </summary>
        public Nullable<DateTime> PayeeDateStart { get; set; }

        /// <summary>
        /// 缴费结束时间
        /// </summary>
        public Nullable<DateTime> PayeeDateEnd { get; set; }

        /// <summary>
        /// 缴费时间(查询附带)
        /// </summary>
        public Nullable<DateTime> PayeeDate { get; set; }

        /// <summary>
        /// 缴费结束期别
        /// </summary>
        public string EndPeriod { get; set; }

        /// <summary>
        /// 缴费金额
        /// </summary>
        public Nullable<decimal> Fee { get; set; }
        /// <summary>
        /// 操作 1删除 0编辑
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// Transaction serial number; plain string, may be null.
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Display text paired with PayChannel below.
        /// </summary>
        public string PayChannelStr { get; set; }
        /// <summary>
        /// Nullable, so rows without a channel hold null rather than 0.
        /// </summary>
        public Nullable<int> PayChannel { get; set; }

        /// <summary>
        /// Display text paired with the PayType Guid below.
        /// </summary>
        public string PayTypeStr { get; set; }
        /// <summary>
        /// Nullable, so an unset type is null, not Guid.Empty.
        /// </summary>
        public Nullable<Guid> PayType { get; set; }
    }

    /// <summary>
    /// Flat export row for prepayments, a subset of PrepaymentInfoModel fields.
    /// </summary>
    public class PrepaymentInfoExport
    {         
        /// <summary>
        /// Same spelling as PrepaymentInfoModel, so values copy across by name.
        /// </summary>
        public string VilliageNO { get; set; }
       
        /// <summary>
        /// Text code, copied across by name.
        /// </summary>
        public string BuildingNO { get; set; }
       
        /// <summary>
        /// Text code, copied across by name.
        /// </summary>
        public string HouseNO { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// Text only, as in PrepaymentInfoModel.
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// Held as text, as in PrepaymentInfoModel.
        /// </summary>
        public string Balance { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 业主电话
        /// </summary>
        public string OwnerTelNo { get; set; }

        /// <summary>
        /// Text time, unlike the typed CreatedTime and PayeeDate below.
        /// </summary>
        public string PrepayTime { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 缴费金额
        /// </summary>
        public Nullable<decimal> Fee { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreatedTime { get; set; }

        /// <summary>
        /// 缴费人时间
        /// </summary>
        public Nullable<DateTime> PayeeDate { get; set; }
    }


}
