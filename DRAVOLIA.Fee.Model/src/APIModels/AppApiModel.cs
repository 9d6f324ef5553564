/*
 * Defines the request and response shapes exchanged by the fee service's app and WeChat
 * mini-program endpoints. These cover query parameters keyed by village and house Guids, payment
 * and prepayment submissions with per-item lines, WeChat login and registration fields, and
 * outbound pay requests with their replies. Every type is a plain property bag with no validation.
 * The only behaviour is in AppResponse<T>, whose Result getter creates an empty T on first read
 * when none was set. Amounts are nullable decimals in the inbound requests but strings in the
 * outbound pay requests, so any conversion between them happens outside these types.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.APIModels
{
    /// <summary>
    /// 交易记录实体
    /// </summary>
    public class PrepaymentHistoryModel
    {
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 预缴费用类型
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 预缴费用值
        /// </summary>
        public decimal ChargeAmount { get; set; }
        /// <summary>
        /// 预缴车辆收据编号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 车辆预缴费期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 收款渠道
        /// </summary>
        public string PayChannel { get; set; }
        /// <summary>
        /// 交费方式
        /// </summary>
        public string PayMothod { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 预缴时间
        /// </summary>
        public DateTime PayDateTime { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }
    }

    /// <summary>
    /// Carries the village as a free-form string code, unlike the Guid used by RequestVillage; no
    /// format is enforced here.
    /// </summary>
    public class RequestBaseDataModel
    {
        public string VillageCode { get; set; }
    }

    /// <summary>
    /// 查询用的参数
    /// </summary>
    public class RequestVillage
    {
        /// <summary>
        /// A non-nullable Guid, so an id that is never set reads as Guid.Empty rather than null;
        /// nothing here rejects that value.
        /// </summary>
        public Guid VillageId { get; set; }
    }

    /// <summary>
    /// Pairs a village and a house; both ids are non-nullable Guids, so an omitted id surfaces as
    /// Guid.Empty.
    /// </summary>
    public class RequsetHouse
    {
        public Guid VillageId { get; set; }
        public Guid HouseId { get; set; }
    }

    public class RequestChargeItemModel
    {
        public TypeName Type { get; set; }
    }

    /// <summary>
    /// 微信小程序 的授权基础
    /// </summary>
    public class RequestMiniProBaseModel
    {
        /// <summary>
        /// session_key, encryptedData, iv and code travel together from the mini program; their
        /// lower-case and underscore spelling lets a name-based serializer match keys spelled
        /// exactly that way.
        /// </summary>
        public string session_key { get; set; }
        public string encryptedData { get; set; }
        public string iv { get; set; }
        public string code { get; set; }
    }

    /// <summary>
    /// Receives the reply to a mini-program login code exchange; any key missing from the reply
    /// leaves its property null.
    /// </summary>
    public class JsCode2JsonResult
    {
        public string openid { get; set; }
        public string session_key { get; set; }
        public string unionid { get; set; }
    }

    /// <summary>
    /// Selects a house either by the two Mdm Guids or by houseDigitNum; pageIndex and pageSize read
    /// 0 when not supplied, and this type neither clamps nor validates them.
    /// </summary>
    public class RequestMiniProgramPaymentInfoModel
    {
        public Guid MdmVillageId { get; set; }
        public Guid MdmHouseId { get; set; }
        /// <summary>
        /// 精确查询
        /// </summary>
        public string houseDigitNum { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 请求总数
        /// </summary>
        public int pageSize { get; set; }
    }
    /// <summary>
    /// Has the same payment fields as RequestPaymentModel minus the two channels, VillageId and
    /// Remark. PayTime is a string, so its format is whatever the sender supplies. The list holds
    /// PayInfos, not the identically shaped PayMiniProgramInfos.
    /// </summary>
    public class RequestMiniProgramPaymentModel
    {
        public Guid HouseId { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Nullable, so an absent total can be told apart from a total of 0.
        /// </summary>
        public decimal? AllArrears { get; set; }
        public string Payer { get; set; }
        public string PayTime { get; set; }
        /// <summary>
        /// A null list and an empty list are both possible; nothing here requires at least one
        /// line.
        /// </summary>
        public List<PayInfos> PayInfoList { get; set; }
    }
    /// <summary>
    /// Has the same properties as PayInfos, but the two are separate types, so moving data between
    /// them needs an explicit copy.
    /// </summary>
    public class PayMiniProgramInfos
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Cost and LateFee are nullable; in C# a null decimal? plus a value yields null, so sums
        /// over lines must handle null explicitly.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? LateFee { get; set; }
        public string ItemName { get; set; }
        public string Remark { get; set; }
    }
    public class RequestPaymentDetailModel
    {
        /// <summary>
        /// 收费id
        /// </summary>
        public Guid Id { get; set; }
    }
    /// <summary>
    /// A null Ids and an empty Ids are distinct states, and this type leaves both to the caller.
    /// </summary>
    public class RequestPreDetailModel
    {
        /// <summary>
        /// 收费id
        /// </summary>
        public List<Guid> Ids { get; set; }
        /// <summary>
        /// Page and Size default to 0 and are not range-checked here.
        /// </summary>
        public int Page { get; set; }
        public int Size { get; set; }
    }
    public class RequestPaymentInfoModel
    {
        public Guid HouseId { get; set; }
        public int Page { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// 交费请求
    /// </summary>
    public class RequestPaymentModel
    {
        /// <summary>
        /// 收费渠道
        /// </summary>
        public string ReceiveChannel { get; set; }
        /// <summary>
        /// 交费渠道
        /// </summary>
        public string PayChannel { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 收费收据号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Total for the whole payment, kept apart from the per-line Cost and LateFee in
        /// PayInfoList; nothing here checks that the two agree.
        /// </summary>
        public decimal? AllArrears { get; set; }
        public string Payer { get; set; }
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string PayTime { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 交费的
        /// </summary>
        public List<PayInfos> PayInfoList { get; set; }
    }
    /// <summary>
    /// One line of a payment: the charge Id with the cost and late fee being paid. Both amounts are
    /// nullable, so a line can carry a cost with no late fee.
    /// </summary>
    public class PayInfos
    {
        public Guid Id { get; set; }
        public decimal? Cost { get; set; }
        public decimal? LateFee { get; set; }
        public string ItemName { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// 查询预交费
    /// </summary>
    public class RequestPrepaymentInfoModel
    {
        /// <summary>
        /// The village id is a string here while HouseId is a Guid, so this type neither parses nor
        /// validates the village value.
        /// </summary>
        public string MdmVillageId { get; set; }
        public Guid HouseId { get; set; }
    }

    /// <summary>
    /// Payment summary chosen by a pay-mode Guid. Its lines are PayInfo, which carry a period but
    /// no late fee, unlike PayInfos.
    /// </summary>
    public class CreatePaymentInfoModel
    {
        /// <summary>
        /// 缴费明细
        /// </summary>
        public List<PayInfo> PayInfoList { get; set; }
        /// <summary>
        /// 缴费模式Id
        /// </summary>
        public Guid PayModeId { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? AllArrears { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
    }

    public class PayInfo
    {
        /// <summary>
        /// 缴费明细Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 缴费项
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Cost { get; set; }
    }

    /// <summary>
    /// 预交记录
    /// </summary>
    public class RequestPrepaymentModel
    {
        /// <summary>
        /// 收费渠道
        /// </summary>
        public string ReceiveChannel { get; set; }
        /// <summary>
        /// 交费渠道
        /// </summary>
        public string PayChannel { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 预缴收据号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 预缴金额
        /// </summary>
        public decimal? PrepayAmount { get; set; }
        /// <summary>
        /// 预缴周期
        /// </summary>
        public string CostPeroid { get; set; }
        /// <summary>
        /// 预缴时间
        /// </summary>
        public DateTime PayTime { get; set; }
        /// <summary>
        /// 预缴类型
        /// </summary>
        public int PrepayType { get; set; }
        /// <summary>
        /// 交费渠道
        /// </summary>
        public string PrepayChannel { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 预交人联系电话
        /// </summary>
        public string PrepayPhone { get; set; }
        /// <summary>
        /// 交易识别码
        /// </summary>
        public string InSystemCode { get; set; }
        /// <summary>
        /// StartPeriod is a plain string beside CostPeroid; no format is fixed by this type, unlike
        /// PayTime, which is a DateTime.
        /// </summary>
        public string StartPeriod { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 预交记录
        /// </summary>
        public List<DRAVOLIA.Fee.Model.DataTransfer.PrepaymentDetail> Detail { get; set; }
    }

    /// <summary>
    /// 注册
    /// Method = WeiXinRegsister
    /// </summary>
    public class RequestWeiXinBase
    {
        /// <summary>
        /// Base for both WeChat registration requests; sessionkey and wxsessionkey are distinct
        /// strings, and nothing here links them.
        /// </summary>
        public string sessionkey { get; set; }
        public string code { get; set; }
        public string wxsessionkey { get; set; }
        public string ownerphone { get; set; }

    }
    /// <summary>
    /// Adds the WeChat openId and unionId to the base session and phone fields.
    /// </summary>
    public class RequestWeiXinRegsister : RequestWeiXinBase
    {
        public string openId { get; set; }
        public string unionId { get; set; }
    }

    #region 通用返回实体
    /// <summary>
    /// Generic envelope for app responses: SessionKey, ErrorMsg and stateCode travel beside the
    /// payload held in Result.
    /// </summary>
    public class AppResponse<T>
    {
        /// <summary>
        /// Backing field for Result; it stays null until Result is set or first read.
        /// </summary>
        private T _result;
        public string SessionKey { get; set; }
        public string ErrorMsg { get; set; }
        public string stateCode { get; set; }
        /// <summary>
        /// For a reference type T, reading Result never returns null: an unset or null value is
        /// replaced by a new T, so a serializer reading the property sees an empty T.
        /// </summary>
        public T Result
        {
            get
            {
                // For a value type T this comparison is never true, so Result returns default(T)
                // unchanged. For a reference type, assigning null and reading again creates a
                // fresh instance.
                if (_result == null)
                {
                    // Requires T to have a public parameterless constructor; without one,
                    // Activator throws MissingMethodException on the first read.
                    _result = Activator.CreateInstance<T>();
                }
                return _result;
            }
            // Stores the reference as given with no copy, so the getter returns the caller's own
            // object.
            set { _result = value; }
        }
    }
    #endregion

    #region 公用的返回实体

    public class ResponseWeiXinRegsister
    {
        /// <summary>
        /// 是否有该用户 Y OR N
        /// </summary>
        public string isHasWeChatUser { get; set; }
        public string ownerphone { get; set; }
    }

    /// <summary>
    ///  ownerPhoneRegister
    /// </summary>
    public class RequestOwnerPhoneRegsister : RequestWeiXinBase
    {
        public string captcha { get; set; }
        public string captchaId { get; set; }
        public string openId { get; set; }
        public string unionId { get; set; }
        /// <summary>
        /// Redeclares the ownerphone property of RequestWeiXinBase, hiding it. The two hold
        /// separate values, so code reading through a RequestWeiXinBase reference does not see what
        /// was set here.
        /// </summary>
        public string ownerphone { get; set; }
        public string password { get; set; }
        /// <summary>
        /// code also hides the base property of the same name, with the same split between the two
        /// values.
        /// </summary>
        public string code { get; set; }
    }
    public class ResponseOwnerPhoneRegsister
    {
        /// <summary>
        /// A bool, unlike the Y/N string flag in ResponseWeiXinRegsister.
        /// </summary>
        public bool isRegister { get; set; }
        public MdmUserInfo MdmUserInfo { get; set; }
    }
    public class MdmUserInfo
    {
        public string ownerphone { get; set; }
        public string password { get; set; }
    }

    #endregion

    #region 小程序


    /// <summary>
    /// 根据业主手机查询 业主信息
    /// </summary>
    public class RequestOwnerPhone
    {
        public string ownerphone { get; set; }
        public int pageIndex { get; set; }
        public int pageSize { get; set; }
    }

    public class RequestConfigKey
    {
        public string key { get; set; }
    }

    /// <summary>
    /// 根据支付单号去查询支付流水单支付情况
    /// </summary>
    public class RequestPayOrderNo
    {
        /// <summary>
        /// payOrderNo and subOrderNo are independent strings; either may be null, and nothing here
        /// requires both.
        /// </summary>
        public string payOrderNo { get; set; }
        public string subOrderNo { get; set; }
    }
    /// <summary>
    /// 根据小区+楼栋+房屋查询 个人费用，详情，小区，楼栋，房屋，业主姓名等信息
    /// 接口地址 mobile/payfee/houseInfo/queryHousePayInfo
    /// </summary>
    public class RequestPayFeeNum
    {
        /// <summary>
        /// 精确查询
        /// </summary>
        public string houseDigitNum { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 请求总数
        /// </summary>
        public int pageSize { get; set; }
    }

    /// <summary>
    /// 查询房屋
    /// </summary>
    public class RequestMiniProgramHouseInfoModel
    {
        /// <summary>
        /// Has the same five properties as RequestMiniProgramPaymentInfoModel, but the types are
        /// separate, so one cannot be passed where the other is expected.
        /// </summary>
        public Guid MdmVillageId { get; set; }
        public Guid MdmHouseId { get; set; }
        /// <summary>
        /// 精确查询
        /// </summary>
        public string houseDigitNum { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 请求总数
        /// </summary>
        public int pageSize { get; set; }
    }
    #endregion


    #region 返回状态封装

    /// <summary>
    /// Each code is a public static string field, not a constant, so it can be reassigned at
    /// runtime and every reader then sees the new value. The values share the string type of
    /// AppResponse&lt;T&gt;.stateCode. Declaration order differs from numeric order: 202 and 203
    /// come last.
    /// </summary>
    public class AppResponseStateCode
    {
        /// <summary>
        /// 正常返回
        /// </summary>
        public static string Normal = "200";
        /// <summary>
        /// 请求Business错误
        /// </summary>
        public static string MdmError = "201";
        /// <summary>
        /// 请求Business错误
        /// </summary>
        public static string MdmBusError = "204";
        /// <summary>
        /// 第三方商业错误
        /// </summary>
        public static string QFBusError = "205";
        /// <summary>
        /// 请求第三方错误
        /// </summary>
        public static string QFError = "206";
        /// <summary>
        /// 请求服务器错误
        /// </summary>
        public static string RequestError = "207";
        /// <summary>
        /// 请求ciip
        /// </summary>
        public static string ReLogin = "202";
        /// <summary>
        /// 请求ciip
        /// </summary>
        public static string SfyError = "203";
    }
    #endregion 返回状态封装

    #region  微信和app的支付请求和响应

    /// <summary>
    /// Outbound pay request: the ids, the house Guid and the sessionkey ride alongside the per-item
    /// lines in detailList.
    /// </summary>
    public class AppSfyPayRequest
    {
        public List<AppSfyPayDetaillist> detailList { get; set; }
        public string MdmVilliageId { get; set; }
        public string BussinessType { get; set; }
        public string payChannel { get; set; }
        public string ownerName { get; set; }
        public Guid HouseId { get; set; }
        public string housePayNo { get; set; }
        public string payerPhone { get; set; }
        public string payer { get; set; }
        public string sessionkey { get; set; }
        public string subAppId { get; set; }
    }

    /// <summary>
    /// preMoney is a string, so any numeric formatting of the amount happens before it is set.
    /// </summary>
    public class AppSfyPayDetaillist
    {
        public string feeId { get; set; }
        public string itemId { get; set; }
        public string itemName { get; set; }
        public string preMoney { get; set; }
    }

    /// <summary>
    /// Every property is a string, including payMoney and the ids, so values arrive already
    /// formatted. Nothing here checks that payMoney equals the sum of the detailList amounts.
    /// </summary>
    public class AppFdPayRequest
    {
        public string subOpenId { get; set; }
        public string subAppId { get; set; }
        public string currentCostPeroid { get; set; }
        public List<AppPayDetailList> detailList { get; set; }
        public string housePayNo { get; set; }
        public string memberCode { get; set; }
        public string organizationCode { get; set; }
        public string organizationId { get; set; }
        public string organizationName { get; set; }
        public string ownerName { get; set; }
        public string payChannel { get; set; }
        public string payMoney { get; set; }
        public string payer { get; set; }
        public string payerPhone { get; set; }
        public string ticket { get; set; }
        public string buildingId { get; set; }
        public string buildingName { get; set; }
        public string houseId { get; set; }
        public string houseNo { get; set; }
        public string villageId { get; set; }
        public string villageName { get; set; }
        public string villageNo { get; set; }
    }

    /// <summary>
    /// One line of AppFdPayRequest. money and lateFee are strings, and feeId and itemId are strings
    /// rather than Guids.
    /// </summary>
    public class AppPayDetailList
    {
        public string businessType { get; set; }
        public string costPeriod { get; set; }
        public string feeId { get; set; }
        public string itemId { get; set; }
        public string itemName { get; set; }
        public string lateFee { get; set; }
        public string money { get; set; }
    }

    /// <summary>
    /// code here is an int, unlike the string code of the MDM reply types; msg and data sit beside
    /// it.
    /// </summary>
    public class AppPayResponse
    {
        public int code { get; set; }
        public AppPayResponseData data { get; set; }
        public string msg { get; set; }
    }

    public class AppPayResponseData
    {
        public string orderNo { get; set; }
        public string payMoney { get; set; }
        public string tn { get; set; }
        public string waOrderNo { get; set; }
        /// <summary>
        /// appPayRequest and miniPayRequest are typed as object, so this model does not fix their
        /// shape, and a caller must inspect or convert them before use.
        /// </summary>
        public Object appPayRequest { get; set; }
        public Object miniPayRequest { get; set; }
    }

    #endregion

    #region IMCUV

    /// <summary>
    /// Every property is a string, so time and phone are carried exactly as given, with no parsing.
    /// </summary>
    public class IMCUVModel
    {
        public string facility { get; set; }
        public string appVersion { get; set; }
        public string time { get; set; }
        public string userName { get; set; }
        public string mark { get; set; }
        public string community { get; set; }
        public string msg { get; set; }
        public string equipmentCoding { get; set; }
        public string imId { get; set; }

        public string userId { get; set; }
        public string appCode { get; set; }

        public string phone { get; set; }
    }

    #endregion
}
