/*
 * Proxies receivable operations through the inherited Request helper for several screens. These
 * cover deletion checks, cost entry and lookup, payment-registration data, return slips and bank
 * export, reminder and bill printing, and arrears reports. Each method builds an action name, puts
 * ids, years and periods into the query string with string.Format, and sends lists or models as
 * the body, or null when the query carries everything. Methods do not depend on one another; one
 * list result is wrapped with AsQueryable, so later LINQ on it runs in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Model.Print;
using DRAVOLIA.Fee.Model.RdlcModels;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// Regist names IReceivableMainBusiness as the type this class is registered for, and the
    /// CommonRepository base is typed to ReceivableMain.
    /// </summary>
    [Regist(Type = typeof(IReceivableMainBusiness))]
    public class ReceivableMainBusiness : CommonRepository<ReceivableMain>, IReceivableMainBusiness
    {
        #region 构造函数
        public ReceivableMainBusiness()
        {
            // Set in the constructor, so the value is in place before any method below sends a
            // request.
            ClassName = "ReceivableMainBusiness";
        }

        #endregion
        /// <summary>
        /// 通过Id检查是否可以删除
        /// </summary>
        /// <returns></returns>
        public bool CheckDeleteById(Guid id)
        {
            // The id travels in the query with no body, and the bool the action yields is returned
            // directly.
            return Request<bool>(string.Format("CheckDeleteById?id={0}", id), null);
        }
        /// <summary>
        /// 通过子Id检查是否可以删除
        /// </summary>
        /// <returns></returns>
        public bool CheckDeleteByChildId(Guid id)
        {
            // Same shape as CheckDeleteById, but under the CheckDeleteByChildId action, so it
            // expects a child record's id.
            return Request<bool>(string.Format("CheckDeleteByChildId?id={0}", id), null);
        }

        /// <summary>
        /// 验证是否有实收
        /// </summary>
        /// <param name="houseId">房屋名</param>
        /// <param name="itemId">项目名</param>
        /// <param name="standId">标准id</param>
        /// <returns></returns>
        public bool CheckIsHavePayment(Guid houseId, Guid itemId, Guid standId)
        {
            // Three Guids fill the query in the order houseId, itemId, standId. All three share
            // one type, so swapped arguments compile and simply query a different combination.
            return Request<bool>(string.Format("CheckIsHavePayment?houseId={0}&itemId={1}&standId={2}", houseId, itemId, standId), null);
        }

        #region 接口IReceivableMainBusiness 继承内容 费用录入

        /// <summary>
        /// 获取费用录入数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<CostInputModel> GetDataSource(CostInputSelectModel model, QueryParameters paging)
        {
            // model and paging go together in one anonymous body with those property names.
            return Request<DataGrid<CostInputModel>>("GetDataSource", new { model, paging });
        }

        #endregion

        public DataGrid<CostSelectModel> GetSelectDataSource(CostSelectWhereModel model, QueryParameters paging)
        {
            // Uses the same { model, paging } body as GetDataSource, but under the
            // GetSelectDataSource action and with the CostSelect models.
            return Request<DataGrid<CostSelectModel>>("GetSelectDataSource", new { model, paging });
        }


        #region 接口IReceivableMainBusiness 继承内容 收费登记
        /// <summary>
        /// 依据历史记录Id获取实收历史记录
        /// </summary>
        /// <param name="id">历史记录Id</param>
        /// <returns></returns>
        public IQueryable<PaymentHistory> GetPaymentHistoryByReceivableId(Guid id)
        {
            // AsQueryable wraps the fetched list, so further filtering by the caller runs in
            // memory over rows already returned.
            return Request<List<PaymentHistory>>(string.Format("GetPaymentHistoryByReceivableId?id={0}", id), null).AsQueryable();
        }

        /// <summary>
        /// 生成缴费历史记录
        /// </summary>
        /// <param name="paymenthistory"></param>
        public void CreatePaymentHistory(PaymentHistory paymenthistory)
        {
            // The record is the body, and no value comes back, so the stored history is not read
            // back here.
            Request("CreatePaymentHistory", paymenthistory);
        }

        /// <summary>
        /// 根据退单明细ID获得历史退单数据
        /// </summary>
        /// <param name="id">退单明细ID</param>
        public LogReturnDish GetLogReturnDishById(Guid id)
        {
            // Query-only lookup by id that returns a single LogReturnDish.
            return Request<LogReturnDish>(string.Format("GetLogReturnDishById?id={0}", id), null);
        }

        /// <summary>
        /// 根据字典key获取对应字典项
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SysDicItem GetSysDicItemByKey(string key)
        {
            // The key is written into the query as given; a null key produces "key=" with an empty
            // value.
            return Request<SysDicItem>(string.Format("GetSysDicItemByKey?key={0}", key), null);
        }

        /// <summary>
        /// 生成退单表
        /// </summary>
        /// <param name="lrd"></param>
        public void CreateLogReturnDish(LogReturnDish lrd)
        {
            // The return-slip header is the body; nothing is returned.
            Request("CreateLogReturnDish", lrd);
        }

        /// <summary>
        /// 生成退单明细
        /// </summary>
        /// <param name="lrdInfo"></param>
        public void CreateLogReturnDishInfo(LogReturnDishInfo lrdInfo)
        {
            // Each detail row is sent in its own call with the detail object as the body.
            Request("CreateLogReturnDishInfo", lrdInfo);
        }
        #endregion

        #region 继承自接口_IReceivableMainBusiness 收缴管理
        /// <summary>
        /// 退单导出
        /// </summary>
        /// <param name="ids"></param>
        public List<OutReturnDishModel> GetOutReturnDishModelList(List<Guid> ids, int year, string periods)
        {
            // year and periods go in the query, with the int year formatted as plain digits, while
            // the id list is the body.
            return Request<List<OutReturnDishModel>>(string.Format("GetOutReturnDishModelList?year={0}&periods={1}", year, periods), ids);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="source"></param>
        /// <param name="filename"></param>
        public void ExportBankExcel(List<OutReturnDishModel> source, string filename)
        {
            // The file name is part of the query and the rows to export are the body; nothing is
            // returned.
            Request(string.Format("ExportBankExcel?filename={0}", filename), source);
        }

        /// <summary>
        /// 保修账单，退单导入，依据房屋主键获取数据源
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public List<ReceivableMain> GetReceivableMainList(Guid houseId, int year, string periods)
        {
            // houseId, year and periods are all query fields, and no body is sent.
            return Request<List<ReceivableMain>>(string.Format("GetReceivableMainList?houseId={0}&year={1}&periods={2}", houseId, year, periods), null);
        }

        /// <summary>
        /// 批量更新实收主表收缴状态为银行收缴
        /// </summary>
        /// <param name="receivableMains"></param>
        public void UpdateCollectionState(List<ReceivableMain> receivableMains)
        {
            // The whole list is sent in one body, so the update is one call however many records
            // it holds.
            Request("UpdateCollectionState", receivableMains);
        }
        #endregion

        #region 继承自接口_IReceivableMainBusiness 收费登记
        /// <summary>
        /// 收费界面，依据房屋id获取数据源
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<PaymentHistoryModel> GetPaymentDateSource(Guid houseId, QueryParameters paging)
        {
            // Unlike GetDataSource, the body property here is named houseId, not model, because
            // the anonymous object takes the variable name.
            return Request<DataGrid<PaymentHistoryModel>>("GetPaymentDateSource", new { houseId, paging });
        }

        /// <summary>
        /// 收费界面，依据付费方式获取支付列表集合
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        public List<PaymentHistoryModel> GetPaymentDateSourceByPayment(PaymentRecordModel payment)
        {
            // The whole PaymentRecordModel is the body.
            return Request<List<PaymentHistoryModel>>("GetPaymentDateSourceByPayment", payment);
        }

        /// <summary>
        /// 费用录入修改时，依据应收表id获取实收记录
        /// </summary>
        /// <param name="id">应收表id</param>
        /// <returns></returns>
        public ReceivableMain GetRealReceivable(Guid id)
        {
            // Query-only lookup that returns one ReceivableMain.
            return Request<ReceivableMain>(string.Format("GetRealReceivable?id={0}", id), null);
        }
        /// <summary>
        /// 费用录入修改时，依据子应收表id获取主实收记录
        /// </summary>
        /// <param name="id">应收表id</param>
        /// <returns></returns>
        public ReceivableMainChild GetRealReceivableByChildId(Guid id)
        {
            // Same as GetRealReceivable, but under the child action and returning a
            // ReceivableMainChild.
            return Request<ReceivableMainChild>(string.Format("GetRealReceivableByChildId?id={0}", id), null);
        }
        #endregion

        #region 接口IReceivableMainBusiness 继承内容 导出文件
        public List<CostSelectModel> GetExportDataSource(CostSelectWhereModel dto)
        {
            // The filter model is the body; unlike GetSelectDataSource, no paging is sent.
            return Request<List<CostSelectModel>>("GetExportDataSource", dto);
        }

        public List<CostInputModel> GetInputExportDataSource(CostInputSelectModel dto)
        {
            // Export counterpart of GetDataSource: the filter model alone is the body, without
            // paging.
            return Request<List<CostInputModel>>("GetInputExportDataSource", dto);
        }
        /// <summary>
        /// 通过应收Id获取一条费用录入记录
        /// </summary>
        /// <param name="receivableId"></param>
        /// <returns></returns>
        public CostInputModel GetCostInputModelById(Guid receivableId)
        {
            // The query key is receivableId, matching the parameter.
            return Request<CostInputModel>(string.Format("GetCostInputModelById?receivableId={0}", receivableId), null);
        }
        #endregion




        /// <summary>
        /// 报表统计——欠费汇总报表（部门台账）获取数据
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public List<InArrearsSummaryModel> GetInArrearsSummary(QueryInArrearsSummaryModel model)
        {
            // The query model is the entire body.
            return Request<List<InArrearsSummaryModel>>("GetInArrearsSummary", model);
        }
        /// <summary>
        /// 催缴单打印
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public List<ReminderModel> GetReminders(Guid houseId)
        {
            // The house id is the only input, sent in the query.
            return Request<List<ReminderModel>>(string.Format("GetReminders?houseId={0}", houseId), null);
        }
        /// <summary>
        /// 催缴
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<ReminderModel> GetCollection(Guid id)
        {
            // Same return type as GetReminders, but under the GetCollection action with an id key.
            return Request<List<ReminderModel>>(string.Format("GetCollection?id={0}", id), null);
        }
        /// <summary>
        /// 催缴单打印时，依据实收表Id获取催缴单打印需要的数据
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public CollectionModel GetData(Guid houseId, Guid id)
        {
            // houseId is placed first and id second in the query.
            return Request<CollectionModel>(string.Format("GetData?houseId={0}&id={1}", houseId, id), null);
        }

        public List<BillNoticeModel> GetBillNotices(Guid houseId, string period)
        {
            // The period string is written into the query as passed.
            return Request<List<BillNoticeModel>>(string.Format("GetBillNotices?houseId={0}&period={1}", houseId, period), null);
        }
        public List<BankCollectionModel> GetBankCollection(Guid houseId, Guid logDishId)
        {
            // Both Guids go in the query in the order houseId, logDishId.
            return Request<List<BankCollectionModel>>(string.Format("GetBankCollection?houseId={0}&logDishId={1}", houseId, logDishId), null);
        }
        /// <summary>
        /// 根据ID批量删除
        /// </summary>
        /// <param name="ids"></param>
        public void DeleteByIds(List<Guid> ids)
        {
            // The whole id list is the body, so all deletions go out in one call.
            Request("DeleteByIds", ids);
        }


        /// <summary>
        /// 欠费汇总表获取数据源
        /// </summary>
        /// <param name="queryArrearageSummayModel"></param>
        /// <returns></returns>
        public List<ArrearageSummayModel> GetArrearageSummayList(QueryArrearageSummayModel queryArrearageSummayModel)
        {
            // The query model is sent whole as the body.
            return Request<List<ArrearageSummayModel>>("GetArrearageSummayList", queryArrearageSummayModel);
        }

        public ReceivableMain GetReceivableMain(Guid id)
        {
            // Single-record lookup with the id in the query and a null body.
            return Request<ReceivableMain>(string.Format("GetReceivableMain?id={0}", id), null);
        }

        /// <summary>
        /// 银行导账单方法
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        public List<BillNoticeModel> GetBillNoticesNew(Guid houseId, string period)
        {
            // Uses the same query shape as GetBillNotices but a different action name, so the two
            // are separate server-side operations.
            return Request<List<BillNoticeModel>>(string.Format("GetBillNoticesNew?houseId={0}&period={1}", houseId, period), null);
        }

        public IncomeModel GetItemList(string VillageCode, string CostPeriod, List<string> ItemCodeArray)
        {
            // VillageCode and CostPeriod go in the query, while the item code list travels as the
            // body.
            return Request<IncomeModel>(string.Format("GetItemList?VillageCode={0}&CostPeriod={1}", VillageCode, CostPeriod), ItemCodeArray);
        }
    }
}
