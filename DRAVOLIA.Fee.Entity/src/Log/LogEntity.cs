using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Log
{
    /// <summary>
    /// 补录数据导入日志
    /// </summary>
    [Table("Additional_record_log")]
    public class AdditionalRecord : RowVersion_DTO
    {
        /// <summary>
        /// 数据文件类型
        /// </summary>
        public string DataFileType { get; set; }

        /// <summary>
        /// 上传文件名
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        ///运行状态
        /// </summary>
        public EnumPullRecordStatus DealStatus { get; set; }

        /// <summary>
        /// 运行日志描述
        /// </summary>
        public string ReNote { get; set; }

        /// <summary>
        /// 异常数量
        /// </summary>
        public int ErrorCount { get; set; }


        /// <summary>
        /// Entity Framework needs this constructor to materialize rows. New rows start as New with
        /// no errors and a fixed description, and DataFileType stays null.
        /// </summary>
        public AdditionalRecord()
            : base()
        {
            this.DealStatus = EnumPullRecordStatus.New;
            this.ErrorCount = 0;
            this.ReNote = "补录数据导入";
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, plus the file type stored as the enum
        /// member's name. Renaming a member changes the text written and stops it matching rows
        /// already saved.
        /// </summary>
        public AdditionalRecord(EnumDataFileType type)
            : base()
        {
            this.DealStatus = EnumPullRecordStatus.New;
            this.ErrorCount = 0;
            this.ReNote = "补录数据导入";
            // ToString gives the member name, or the number as text when the value matches no
            // member.
            this.DataFileType = type.ToString();
        }
    }

    /// <summary>
    /// 调用MDM接口日志
    /// </summary>
    [Table("log_mdm_api")]
    public class LogMdmAPI:arvato.WebFrame.Infrastructure.Data.DTO
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        public string ApiName { get; set; }
        /// <summary>
        /// 方法名
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 发送时的ID
        /// </summary>
        public string MdmId { get; set; }
        /// <summary>
        /// 发送时的版本
        /// </summary>
        public string MdmVersion { get; set; }
        /// <summary>
        /// 发送的数据
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// 推送状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 接口返回的消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 是否接收成功
        /// </summary>
        public int ExcuteResult { get; set; }
        /// <summary>
        /// 请求参数
        /// </summary>
        public string Param { get; set; }
        /// <summary>
        /// 接口响应数据
        /// </summary>
        public string Response { get; set; }
        /// <summary>
        /// 请求时间
        /// </summary>
        public DateTime? RequestTime { get; set; }
        /// <summary>
        /// 响应时间
        /// </summary>
        public DateTime? ResponseTime { get; set; }

    }

    /// <summary>
    /// 调用MDM队列日志
    /// </summary>
    [Table("log_mdm_mq")]
    public class LogMdmMQ : arvato.WebFrame.Infrastructure.Data.DTO
    {
        /// <summary>
        /// 队列MQ
        /// </summary>
        public string MqName { get; set; }
        /// <summary>
        /// 发送时的ID
        /// </summary>
        public string MdmId { get; set; }
        /// <summary>
        /// 发送时的版本
        /// </summary>
        public string MdmVersion { get; set; }
        /// <summary>
        /// 发送的数据
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// 推送状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 接口返回的消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 是否接收成功
        /// </summary>
        public int ExcuteResult { get; set; }
        /// <summary>
        /// 请求参数
        /// </summary>
        public string Param { get; set; }
        /// <summary>
        /// 接口响应数据
        /// </summary>
        public string Response { get; set; }
        /// <summary>
        /// 请求时间
        /// </summary>
        public DateTime? RequestTime { get; set; }
        /// <summary>
        /// 响应时间
        /// </summary>
        public DateTime? ResponseTime { get; set; }
    }
    /// <summary>
    /// 银行数据中心退回日志数据关系表
    /// </summary>
    [Table("log_retrundishinfo_agreement")]
    public class LogRetrunDishInfoAgreement : arvato.WebFrame.Infrastructure.Data.DTO
    {
        /// <summary>
        /// 退盘文件
        /// </summary>
        [ForeignKey("LogReturnDishInfo")]
        public Guid LogReturnDishInfoId { get; set; }
        /// <summary>
        /// 协议信息
        /// </summary>
        [ForeignKey("CollectionAgreementInfo")]
        public Guid CollectionAgreementInfoID { get; set; }
        /// <summary>
        /// 退回日志明细
        /// </summary>
        [JsonIgnore]
        public virtual LogReturnDishInfo LogReturnDishInfo { get; set; }

        /// <summary>
        /// Pairs with the ForeignKey attribute on CollectionAgreementInfoID. JsonIgnore keeps the
        /// agreement out of serialized output.
        /// </summary>
        [JsonIgnore]
        public virtual CollectionAgreementInfo CollectionAgreementInfo { get; set; }

    }



    /// <summary>
    /// Has no Table attribute of its own; LogMessageSend supplies the table name. The three counts
    /// are separate columns set by whoever writes the row.
    /// </summary>
    public class LogDTO : RowVersion_DTO
    {
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 数据信息
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 成功数
        /// </summary>
        public int SuccessCount { get; set; }

        /// <summary>
        /// 失败数
        /// </summary>
        public int FailCount { get; set; }
        /// <summary>
        /// 请求时间
        /// </summary>
        public DateTime? RequestTime { get; set; }
        /// <summary>
        /// 响应时间
        /// </summary>
        public DateTime? ResponseTime { get; set; }
    }

    /// <summary>
    /// 收费短信推送-短信
    /// </summary>
    [Table("Log_Message_Send")]
    public class LogMessageSend : LogDTO
    {
    }

    /// <summary>
    /// 打印短信历史表
    /// </summary>
    [Table("Log_Message_Send_Info")]
    public class LogMessageSendInfo : RowVersion_DTO
    {
        /// <summary>
        /// Non-nullable, so each detail row needs a LogMessageSend row.
        /// </summary>
        [ForeignKey("LogMessageSend")]
        public Guid LogMessageSendID { get; set; }

        /// <summary>
        /// Has no ForeignKey or navigation, so the model does not enforce that the bill exists.
        /// </summary>
        public Guid BillID { get; set; }

        public string MessageInfo { get; set; }

        public string Mobile { get; set; }

        //0 发送失败 1 发送过程中(已发站群或短信网关)  3发送成功 4 退回成功
        public long SendStatus { get; set; }

        public int FailCount { get; set; }

        /// <summary>
        /// Kept out of JSON so a detail row does not serialize its parent send log.
        /// </summary>
        [JsonIgnore]
        public virtual LogMessageSend LogMessageSend { get; set; }
    }

    /// <summary>
    /// 补打印历史
    /// </summary>
    [Table("log_printhistory")]
    public class LogPrintHistory : RowVersion_DTO
    {
        public EnumPrintPage Type { get; set; }
        public int Count { get; set; }

        /// <summary>
        /// The ForeignKey strings name navigations: PrintInfoID goes with LogPrintInfo and TempID
        /// with PrintInfo. The property names do not mirror their targets, and renaming a
        /// navigation breaks the mapping.
        /// </summary>
        [ForeignKey("LogPrintInfo")]
        public Guid PrintInfoID { get; set; }

        [ForeignKey("PrintInfo")]
        public Guid TempID { get; set; }

        [JsonIgnore]
        public virtual LogPrintInfo LogPrintInfo { get; set; }

        [JsonIgnore]
        public virtual PrintInfo PrintInfo { get; set; }
    }
    /// <summary>
    /// 补打印
    /// </summary>
    [Table("log_printinfo")]
    public class LogPrintInfo : RowVersion_DTO
    {
        public EnumPrintPage Type { get; set; }

        /// <summary>
        /// Has no foreign-key mapping, so the model does not enforce the referenced row.
        /// </summary>
        public Guid ForeignID { get; set; }

        public string Data { get; set; }

        public string PrintNo { get; set; }
    }

    /// <summary>
    /// 补录数据推送日志
    /// </summary>
    [Table("log_push")]
    public class LogPush
    {
        /// <summary>
        /// Has its own database-generated long key rather than deriving from RowVersion_DTO, so
        /// inserts should leave ID unset.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID { get; set; }

        public string ApiName { get; set; }

        public bool IsSucess { get; set; }

        public string Message { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// 数据条数
        /// </summary>
        public int DataCount { get; set; }

        /// <summary>
        /// Non-nullable with no default here, so if unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 授权认证
        /// </summary>
        public string AuthInfo { get; set; }
    }


    /// <summary>
    /// 银行数据中心退回日志
    /// </summary>
    [Table("log_returndish")]
    public class LogReturnDish : RowVersion_DTO
    {
        /// <summary>
        /// 退盘收费标准
        /// </summary>
        [ForeignKey("CollectionProgramme")]
        public Guid CollectionProgrammeID { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>        
        public int FileName { get; set; }
        /// <summary>
        /// 币种（水】
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 成功笔数
        /// </summary>        
        public string SuccessNumber { get; set; }
        /// <summary>
        /// 成功金额
        /// </summary>        
        public string SuccessAmount { get; set; }
        /// <summary>
        /// 业务编码，由银行工商部生成
        /// </summary>        
        public string BusinessEncoding { get; set; }
        /// <summary>
        /// 委托日期
        /// </summary>        
        public string CommissionDate { get; set; }

        /// <summary>
        /// 应扣款日
        /// </summary>        
        public string ShouldDrawDate { get; set; }

        /// <summary>
        /// 回执日期
        /// </summary>
        public string ReceiptDate { get; set; }
        /// <summary>
        /// 代理账号
        /// </summary>        
        public string AgentAccount { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>        
        public string AccountName { get; set; }
        /// <summary>
        /// 数据状态标记
        /// </summary>
        public EnumDishState State { get; set; }
        /// <summary>
        /// 日志
        /// </summary>
        public string ErrorLog { get; set; }
        /// <summary>
        /// 扣款期间
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 退盘时间
        /// </summary>
        public DateTime? ReturnTime { get; set; }
        /// <summary>
        /// 退盘操作人
        /// </summary>
        public string ReturnUser { get; set; }
        /// <summary>
        /// 结盘状态
        /// </summary>
        public Nullable<EnumGoDishState> GoDishState { get; set; }

        /// <summary>
        /// Navigation named by the ForeignKey attribute on CollectionProgrammeID; kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public virtual CollectionProgramme CollectionProgramme { get; set; }
    }

    /// <summary>
    /// 银行数据中心退回日志数据
    /// </summary>
    [Table("log_returndish_info")]
    public class LogReturnDishInfo : RowVersion_DTO
    {
        /// <summary>
        /// 退盘文件
        /// </summary>
        [ForeignKey("LogReturnDish")]
        public Guid LogReturnId { get; set; }
        /// <summary>
        /// 协议信息
        /// </summary>
        [ForeignKey("CollectionAgreementInfo")]
        public Guid CollectionAgreementInfoID { get; set; }
        /// <summary>
        /// 账户姓名
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 账号（银行卡号）（每条协议最大长度36）
        /// </summary>        
        public string BankCardNo { get; set; }
        /// <summary>
        /// 序号
        /// </summary>        
        public int SerialNumber { get; set; }
        /// <summary>
        /// 扣款金额 (元)
        /// </summary>        
        public decimal CollectedAmount { get; set; }
        /// <summary>
        /// 附言
        /// </summary>
        public string Postscript { get; set; }
        /// <summary>
        /// 银行（数据中心）的结盘代码
        /// </summary>
        public string BankReturnCode { get; set; }
        /// <summary>
        /// 银行（数据中心）的结盘信息
        /// </summary>
        public string Information { get; set; }
        /// <summary>
        /// 结盘文件中的结盘代码
        /// </summary>
        public string BandReturnInfo { get; set; }
        /// <summary>
        /// 退盘日志
        /// </summary>
        public string ErrorLog { get; set; }
        /// <summary>
        /// 用于建立关联
        /// </summary>
        public string AgreementCode { get; set; }
        /// <summary>
        /// 退回日志主表
        /// </summary>
        [JsonIgnore]
        public virtual LogReturnDish LogReturnDish { get; set; }

        /// <summary>
        /// Named by the ForeignKey attribute on CollectionAgreementInfoID; that attribute string
        /// must match this property name.
        /// </summary>
        [JsonIgnore]
        public virtual CollectionAgreementInfo CollectionAgreementInfo { get; set; }
    }

    /// <summary>
    /// 银行数据中心退回日志明细数据
    /// </summary>
    [Table("log_returndish_iteminfo")]
    public class LogReturnDishItemInfo : RowVersion_DTO
    {
        /// <summary>
        /// 退盘日志明细
        /// </summary>
        [ForeignKey("LogReturnDishInfo")]
        public Guid LogReturnInfoId { get; set; }
        /// <summary>
        /// 设置应收明细表
        /// </summary>
        [ForeignKey("ReceivableMain")]
        public Guid ReceivableId { get; set; }
        /// <summary>
        /// 费项编号
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid ItemId { get; set; }
        /// <summary>
        /// 应扣款金额
        /// </summary>        
        public decimal Receivable { get; set; }
        /// <summary>
        /// 大额滞纳金
        /// </summary>        
        public decimal LateFee { get; set; }
        /// <summary>
        /// 退回日志明细
        /// </summary>
        [JsonIgnore]
        public virtual LogReturnDishInfo LogReturnDishInfo { get; set; }

        /// <summary>
        /// Named by the attribute on ReceivableId, whose own name differs from this navigation, so
        /// the attribute string is the only link between them.
        /// </summary>
        [JsonIgnore]
        public virtual ReceivableMain ReceivableMain { get; set; }

        /// <summary>
        /// Named by the attribute on ItemId; kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
    }
}
