/*
 * Caches the records tied to one return operation in a village: the DishUpLog, the LogReturnDish
 * record with its LogReturnDishInfo items, income and payment history rows, and a
 * ReceiveRedisModel for each receivable main record. ReceiveRedisModel carries only a key and
 * status fields, not a full ReceivableMain.
 */
using DRAVOLIA.Fee.Entity;
using System;
using System.Collections.Generic;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Entity.Charges;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 退菜列表缓存
    /// </summary>
    public class ReturnDishListRedisModel : RedisEntity
    {
        public Guid? VillageId { get; set; }
        //退菜实体
        public DishUpLog DishUpLog { get; set; }
        /// <summary>
        /// 退菜周期实体
        /// </summary>
        public LogReturnDish LogReturnDish { get; set; }

        /// <summary>
        /// 退菜费项
        /// </summary>
        public IEnumerable<LogReturnDishInfo> LogReturnDishInfo { get; set; }
        public IEnumerable<IncomeInfo> IncomeInfos { get; set; }


        /// <summary>
        /// 缴费记录
        /// </summary>
        public IEnumerable<PaymentHistory> PaymentHistorys { get; set; }

        /// <summary>
        /// 应收账单收款信息
        /// </summary>
        public IEnumerable<ReceiveRedisModel> ReceiveMainRedisModelList { get; set; }




    }
    /// <summary>
    /// Not derived from RedisEntity; in this file it is used only as the element type of
    /// ReceiveMainRedisModelList.
    /// </summary>
    public class ReceiveRedisModel
    {
        public Guid MainId { get; set; }
        public long? PushStatus { get; set; }
        public EnumCollectionState? CollectionState { get; set; }
        /// <summary>
        /// DataOperator is the only non-nullable status here, so when unset it reads as the enum's
        /// 0 value.
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }
        public EnumBillPaymentStatus? Status { get; set; }
    }

}
