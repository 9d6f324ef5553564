using System.ComponentModel;


namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 表示费用信息分录类型
    /// </summary>
 
    public enum EnumHouseArrearsType :   short
    {
        /// <summary>
        /// 实收
        /// </summary>
        [Description("实收")]
        PaymentHistory = 0,
        /// <summary>
        /// 调整
        /// </summary>
        [Description("调整")]
        AdjustmentInfo = 1,
        /// <summary>
        /// 退款
        /// </summary>
        [Description("退款")]
        RefundHistory = 2,
        /// <summary>
        /// 抵扣
        /// </summary>
        [Description("抵扣")]
        Debit = 3,
        /// <summary>
        /// 应收
        /// </summary>
        [Description("应收")]
        Receivable = 4,
        /// <summary>
        /// 线上实收
        /// </summary>
        [Description("线上实收")]
        APP = 5,
        /// <summary>
        /// LateFee is stored as 6 under a short base type; values 0 to 8 are fixed, so new entry
        /// kinds should take 9 or higher rather than reuse a gap.
        /// </summary>
        [Description("违约金")]
        LateFee=6,
        /// <summary>
        /// 回盘
        /// </summary>
        [Description("回盘")]
        ReturnDish=7,
        /// <summary>
        /// 线下实收
        /// </summary>
        [Description("线下实收")]
        OffIncomeInfo = 8

    }

    /// <summary>
    /// 回盘，退款类型
    /// </summary>
    public enum EnumReturnDishMark
    {
        /// <summary>
        /// These one-letter members carry no explicit values or captions, so each maps to its
        /// position from O = 0 to E = 10; reordering or inserting changes every stored number after
        /// the edit point.
        /// </summary>
        O,
        Y,
        H,
        C,
        F,
        D,
        K,
        M,
        A,
        B,
        E
    }
    /// <summary>
    /// 退款方式
    /// </summary>
    public enum EnumReturnWay
    {
       /// <summary>
       /// 系统按钮退款
       /// </summary>
        [Description("系统按钮退款")]
        SystemFefund = 1,
        /// <summary>
        /// 调整费用退款
        /// </summary>
        [Description("调整费用退款")]
        AbjustFefund = 2,
        /// <summary>
        /// EAS审核退款
        /// </summary>
        [Description("EAS审核退款")]
        EasShFefund = 3,
        /// <summary>
        /// 账单部分退款
        /// </summary>
        [Description("账单部分退款")]
        ZDPartilFefund = 4,
        /// <summary>
        /// 预收部分退款
        /// </summary>
        [Description("预收部分退款")]
        YSPartilFefund = 5,
        /// <summary>
        /// 预收结余、重新分配退款
        /// </summary>
        [Description("预收结余、重新分配退款")]
        YSAutoFefund = 6,
        /// <summary>
        /// 更正单审核退款
        /// </summary>
        [Description("更正单审核退款")]
        GzShFefund = 7
    }

    /// <summary>
    /// 退款类型
    /// </summary>
    [Description("退款状态")]
    public enum EnumRefund
    {
        /// <summary>
        /// 对冲
        /// </summary>
         [Description("对冲")]
        hedging=0,
        /// <summary>
        /// 退款
        /// </summary>
         [Description("退款")]
        Refund=1
    }

    /// <summary>
    /// 预存信息状态
    /// </summary>

    public enum EnumPrepaymentInfoStatus : short
    {
        /// <summary>
        /// 充值
        /// </summary>
        [Description("充值")]
        PrePay = 0,
        /// <summary>
        /// 退款
        /// </summary>
        [Description("退款")]
        Return = 1
    }
    /// <summary>
    /// 审核状态
    /// </summary>
    [Description("审核状态")]
    public enum EnumReviewStatus : short
    {
        /// <summary>
        /// 待审核
        /// </summary>
        [Description("待审核")]
        Pending   = 0,
        /// <summary>
        /// 通过
        /// </summary>
        [Description("通过")]
        Passed=1,
        /// <summary>
        /// 拒绝
        /// </summary>
        [Description("拒绝")]
        Refuse=2
    }

    /// <summary>
    /// 缴费日期类型
    /// </summary>
    [Description("缴费日期标志")]
    public enum EnumPayableDate
    {
        /// <summary>
        /// 周期开始日期
        /// </summary>
        [Description("周期开始日期")]
        PayableStartDate = 0,
        /// <summary>
        /// 周期结束日期
        /// </summary>
        [Description("周期结束日期")]
        PayableEndDate = 1
    }

    /// <summary>
    /// 仪表读数
    /// </summary>
    [Description("仪表读数")]
    public enum EnumMeterReading : short
    {
        /// <summary>
        /// 峰值读数
        /// </summary>
        [Description("峰值读数")]
        Peak = 0,
        /// <summary>
        /// 谷值读数
        /// </summary>
        [Description("谷值读数")]
        Valley = 1
    }

    /// <summary>
    /// 计价方式
    /// </summary>
    [Description("计价方式")]
    public enum EnumValuationMethod : short
    {
        /// <summary>
        /// 关联仪表读数
        /// </summary>
        [Description("关联仪表读数")]
        Number = 0,
        /// <summary>
        /// 关联物业面积
        /// </summary>
        [Description("关联物业面积")]
        Area = 1
    }

    /// <summary>
    /// 计算标志
    /// </summary>
    [Description("计算标志")]
    public enum EnumSign
    {
        /// <summary>
        /// 发生前
        /// </summary>
        [Description("发生前")]
        BeforeHappen = 0,
        /// <summary>
        /// 发生后
        /// </summary>
        [Description("发生后")]
        AfterHappen = 1
    }

    /// <summary>
    /// 应收是否有效
    /// </summary>
    [Description("应收是否有效")]
    public enum EnumWhetherEnabled : short
    {
        /// <summary>
        /// 无效
        /// </summary>
        [Description("无效")]
        DisEnabled = 0,
        /// <summary>
        /// 有效
        /// </summary>
        [Description("有效")]
        Enabled = 1
    }

    /// <summary>
    /// Members here have implicit values starting at SysUser = 0 and rising by one, so
    /// CollectionAgreement is 11; append new import kinds at the end to keep earlier numbers
    /// stable.
    /// </summary>
    [Description("导入数据上传类型")]
    public enum EnumImportType
    {
        [Description("系统用户")]
        SysUser,
        [Description("楼栋信息")]
        BuildingInfo,
        [Description("业主信息")]
        Owner,
        [Description("仪表信息")]
        Instrument,
         [Description("仪表的收费项目信息")]
        InstChargeItem,
        [Description("房产信息")]
        HouseInfo,
        [Description("房产业主关联")]
        HouseOwner,
        [Description("房产仪表关联")]
        HouseInstrument,
        [Description("费用录入导入")]
        CostInput,
        [Description("临时费用导入")]
        TempCharge,
        [Description("抄表记录导入")]
        InstrumentRecord,
        [Description("托收协议导入")]
        CollectionAgreement,
    }

    /// <summary>
    /// The numbering does not follow the processing order: Waiting is 0, Doing is 2 and End is 1,
    /// so comparisons such as "state greater than Waiting" do not mean finished.
    /// </summary>
    [Description("工作状态")]
    public enum EnumWorkState
    {
        /// <summary>
        /// 待解析
        /// </summary>
        [Description("待解析")]
        Waiting = 0,
        /// <summary>
        /// 解析完成
        /// </summary>
        [Description("解析完成")]
        End = 1,
        /// <summary>
        /// 解析中
        /// </summary>
        [Description("解析中")]
        Doing = 2
    }

    /// <summary>
    /// 表示使用范围
    /// </summary>
    public enum EnumUsedFor
    {
        /// <summary>
        /// 显示
        /// </summary>
        [Description("显示")]
        Show = 0,
        /// <summary>
        /// 房产
        /// </summary>
        [Description("房产")]
        House = 1,
        /// <summary>
        /// 仪表
        /// </summary>
        [Description("仪表")]
        Instrument = 2,
        /// <summary>
        /// 社区
        /// </summary>
        [Description("社区")]
        Village = 3
    }

    /// <summary>
    /// Mobile = 0 and BConnectionString = 1 have no caption attribute, so any description lookup
    /// for them has nothing to return.
    /// </summary>
    public enum UserFlag
    {
        Mobile = 0,
        BConnectionString = 1
    }


    /// <summary>
    /// Same 0 and 1 values as EnumHouseIsAnonymous, but a separate short-based type, so values do
    /// not convert between the two without a cast.
    /// </summary>
    public enum EnumPropertyFlag : short
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// 机构状态
    /// </summary>
    public enum EnumOrgStatus : short
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enabled = 1
    }
    /// <summary>
    /// No caption attribute on these members; New = 0 is also the default of an unset field of this
    /// type.
    /// </summary>
    public enum EnumPullRecordStatus
    {
        /// <summary>
        /// A record that has not been assigned a status reads as New, since 0 is the default.
        /// </summary>
        New = 0,
        Handled = 1,
        Error = 2,
        Ignore = 3
    }
    /// <summary>
    /// 用户状态
    /// </summary>
    public enum EnumUserStatus : short
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enabled = 1,
        /// <summary>
        /// 锁定
        /// </summary>
        [Description("锁定")]
        Locked = 2
    }

    /// <summary>
    /// 结转状态
    /// </summary>
    public enum EnumPreAutoType : short
    {
        /// <summary>
        /// 未结转
        /// </summary>
        [Description("未结转")]
        Disabled = 0,
        /// <summary>
        /// 已结转
        /// </summary>
        [Description("已结转")]
        Enabled = 1,
        /// <summary>
        /// 等待中
        /// </summary>
        [Description("等待中")]
        Waiting = 2
    }

    /// <summary>
    /// 系统字典状态
    /// </summary>
    public enum EnumSysDicStatus : short
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enabled = 1
    }
    /// <summary>
    /// 系统字典项状态
    /// </summary>
    public enum EnumSysDicItemStatus : short
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enabled = 1,
    }

    /// <summary>
    /// 推送状态
    /// </summary>
    public enum EnumPushStatus : short
    {
        /// <summary>
        /// 未推送
        /// </summary>
        [Description("未推送")]
        NeedPush = 1,
        /// <summary>
        /// 推送失败
        /// </summary>
        [Description("推送失败")]
        Pushed = 2,
        /// <summary>
        /// 推送成功
        /// </summary>
        [Description("推送成功")]
        PushSuccess = 4,
        /// <summary>
        /// 未推送
        /// </summary>
        [Description("未推送")]
        NoPush = 10,
        /// <summary>
        /// 推送失败
        /// </summary>
        [Description("推送失败")]
        PushFailure = 11,
        /// <summary>
        /// 推送成功
        /// </summary>
        [Description("推送成功")]
        PushSuccess2 = 12,
        /// <summary>
        /// 数据同步来的数据
        /// </summary>
        [Description("数据同步来的数据")]
        SyncedData = 13
    }

    /// <summary>
    /// 推送状态
    /// </summary>
    public enum EnumPushStatusIndex : int
    {
        /// <summary>
        /// 未推送
        /// </summary>
        [Description("未推送")]
        NeedPush = 0,
        /// <summary>
        /// 已推送
        /// </summary>
        [Description("已推送")]
        Pushed = 1,
        /// <summary>
        /// 推送成功
        /// </summary>
        [Description("推送成功")]
        PushSuccess = 2,
        /// <summary>
        /// 更新已读
        /// </summary>
        [Description("更新已读")]
        UpdateRead = 3
    }

    /// <summary>
    /// 推送状态
    /// </summary>
    public enum EnumMdmPushStatus : short
    {
        /// <summary>
        /// 未推送
        /// </summary>
        [Description("未推送")]
        NoPush = 0,
        /// <summary>
        /// 推送失败
        /// </summary>
        [Description("推送失败")]
        PushFailure = 1,
        /// <summary>
        /// 推送成功
        /// </summary>
        [Description("推送成功")]
        PushSuccess = 2,
        /// <summary>
        /// 数据同步来的数据
        /// </summary>
        [Description("数据同步来的数据")]
        SyncedData = 3
    }
    /// <summary>
    /// 房屋状态
    /// 2014-7-16
    /// </summary>
    [Description("房产状态")]
    public enum EnumHouseStatus : int
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enable = 1
    }
   
    /// <summary>
    /// 居住状态
    /// 2014-7-16
    /// </summary>
    [Description("居住状态")]
    public enum EnumOwnerStatus : short
    {
        /// <summary>
        /// 当前
        /// </summary>
        [Description("当前")]
        IsLiving = 0,
        /// <summary>
        /// 历史
        /// </summary>
        [Description("历史")]
        NotLiving = 1
    }

    /// <summary>
    /// 表示是否是匿名
    /// </summary>
    public enum EnumHouseIsAnonymous
    {
        /// <summary>
        /// int-based with No = 0, so an unset field of this type reads as No.
        /// </summary>
        No = 0,
        Yes = 1
    }
}
