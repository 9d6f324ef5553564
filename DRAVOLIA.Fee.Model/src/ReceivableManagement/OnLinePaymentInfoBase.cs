using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 公共条件
    /// </summary>
    public class OnLinePaymentInfoBase
    { /// <summary>
        /// 账期
        /// </summary>
        public string costPeroid { get; set; }
        //收款渠道
        public Nullable<int> receiveChannel { get; set; }
        //缴费渠道

        public Nullable<int> payChannel { get; set; }
        //收款渠道
        public string receiveChannelStr { get; set; }
        //缴费渠道

        public string payChannelStr { get; set; }
        //当前页数
        public int pNum { get; set; }
        //页码大小
        public int pSize { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public Nullable<DateTime> payStartDate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        public Nullable<DateTime> payEndDate { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string payOrderNo { get; set; }
        /// <summary>
        /// 付款人
        /// </summary>
        public string payer { get; set; }
        /// <summary>
        /// 付款人电话
        /// </summary>
        public string payerPhone { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public string ticketType { get; set; }
        /// <summary>
        /// 入账状态
        /// </summary>
        public string CheckInType { get; set; }
    }

    /// <summary>
    /// 入账明细查询 Request 模型
    /// </summary>
    public class OnLinePaymentInfoRequest : OnLinePaymentInfoBase
    {
        #region  WEB页面字段短名
        /// <summary>
        /// 项目Id
        /// </summary>
        public Guid villageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public string buildingId { get; set; }
        /// <summary>
        /// 房屋号
        /// </summary>
        public string houseNo { get; set; }


        #endregion

    }
    /// <summary>
    /// 入账明细查询 Model
    /// </summary>
    public class OnLinePaymentInfoModel : OnLinePaymentInfoBase
    {
        #region  WEB页面字段短名
        /// <summary>
        /// Non-nullable village ID; it defaults to Guid.Empty when the request omits it. Building
        /// and house IDs are strings here, not Guids.
        /// </summary>
        public Guid villageId { get; set; }
        /// <summary>
        /// 项目名
        /// </summary>
        public string villageName { get; set; }

       
        /// <summary>
        /// 楼宇Id
        /// </summary>
        public string buildingId { get; set; }
        /// <summary>
        /// 楼宇名
        /// </summary>
        public string buildingName { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public string houseId { get; set; }
        /// <summary>
        /// 单元号
        /// </summary>
        public string houseNo { get; set; }
        /// <summary>
        /// 本期实缴金额
        /// </summary>
        public string payMoney { get; set; }

        /// <summary>
        /// 缴费时间
        /// </summary>
        public string payTime { get; set; }

        /// <summary>
        /// OperationEdit is an edit-action column for the page.
        /// </summary>
        public string OperationEdit { get; set; }

        #endregion

    }
}
