using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.Print;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.Report;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 应收主表
    /// </summary>
    public interface IReceivableMainBusiness : ICommonRepository<ReceivableMain>
    {
        /// <summary>
        /// 检验是否可以删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool CheckDeleteById(Guid id);

        /// <summary>
        ///  检验是否可以删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool CheckDeleteByChildId(Guid id);
        
        /// <summary>
        /// 检验是否已下账
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="itemId"></param>
        /// <param name="standId"></param>
        /// <returns></returns>
        bool CheckIsHavePayment(Guid houseId, Guid itemId, Guid standId);
        /// <summary>
        /// 应收账录入分页查询
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CostInputModel> GetDataSource(CostInputSelectModel model, QueryParameters paging);

        /// <summary>
        /// 应收账查询（专用）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CostSelectModel> GetSelectDataSource(CostSelectWhereModel model, QueryParameters paging);
        /// <summary>
        /// 通过实收记录ID，获取缴费记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IQueryable<PaymentHistory> GetPaymentHistoryByReceivableId(Guid id);
        /// <summary>
        /// 创建缴费记录
        /// </summary>
        /// <param name="paymenthistory"></param>
        void CreatePaymentHistory(PaymentHistory paymenthistory);
        /// <summary>
        /// 根据ID获取退制单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        LogReturnDish GetLogReturnDishById(Guid id);
        /// <summary>
        /// 根据Key获取退制单状态
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        SysDicItem GetSysDicItemByKey(string key);
        /// <summary>
        /// 创建退制单
        /// </summary>
        /// <param name="lrd"></param>
        void CreateLogReturnDish(LogReturnDish lrd);
        /// <summary>
        /// 创建退制单项
        /// </summary>
        /// <param name="lrdInfo"></param>
        void CreateLogReturnDishInfo(LogReturnDishInfo lrdInfo);
        /// <summary>
        /// 根据ids及年月列表和应收ID列表获取制退单实体列表
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="year"></param>
        /// <param name="periods"></param>
        /// <returns>List<OutReturnDishModel></returns>
        List<OutReturnDishModel> GetOutReturnDishModelList(List<Guid> ids,int year,string periods);
        /// <summary>
        /// 根据houseId及年月列表更新列表及houseInfo欠费
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="year"></param>
        /// <param name="periods"></param>
        /// <returns></returns>
        List<ReceivableMain> GetReceivableMainList(Guid houseId, int year,string periods);
        /// <summary>
        /// 更新应收状态10,20,30
        /// </summary>
        /// <param name="receivableMains"></param>
        void UpdateCollectionState(List<ReceivableMain> receivableMains);
        /// <summary>
        /// 缴费记录查询
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<PaymentHistoryModel> GetPaymentDateSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 获取缴费记录（通过房屋Id,收费项Id,收费标准Id）
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        List<PaymentHistoryModel> GetPaymentDateSourceByPayment(PaymentRecordModel payment);

        /// <summary>
        /// 根据应收Id获取应收实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ReceivableMain GetRealReceivable(Guid id);

        /// <summary>
        /// 依据应收关联表ID获取应收的实体对象
        /// </summary>
        /// <param name="id">实体的ID</param>
        ReceivableMainChild GetRealReceivableByChildId(Guid id);

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        List<CostSelectModel> GetExportDataSource(CostSelectWhereModel dto);

        /// <summary>
        /// 导出应收账录入
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        List<CostInputModel> GetInputExportDataSource(CostInputSelectModel dto);
        /// <summary>
        /// 根据应收账id获取应收账Model
        /// </summary>
        /// <param name="receivableId">应收账id</param>
        /// <returns></returns>
        CostInputModel GetCostInputModelById(Guid receivableId);

        /// <summary>
        /// 取应收汇总表-按小区/楼栋/集中器
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        List<InArrearsSummaryModel> GetInArrearsSummary(QueryInArrearsSummaryModel model);
        /// <summary>
        /// 催缴通知单
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        List<ReminderModel> GetReminders(Guid houseId);
        /// <summary>
        /// 催缴通知单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<ReminderModel> GetCollection(Guid id);

        /// <summary>
        /// 获取催交通知单
        /// </summary>
        /// <param name="houseId">房屋Id</param>
        /// <param name="id">制退单Id</param>
        /// <returns></returns>
        CollectionModel GetData(Guid houseId, Guid id);

        /// <summary>
        /// 取账单打印数据源
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        List<BillNoticeModel> GetBillNotices(Guid houseId, string period);

        /// <summary>
        /// 取银行代收款通知书打印数据源
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="logDishId"></param>
        /// <returns></returns>
        List<BankCollectionModel> GetBankCollection(Guid houseId, Guid logDishId);
        /// <summary>
        /// 根据Id删除应收账
        /// </summary>
        /// <param name="ids"></param>
        void DeleteByIds(List<Guid> ids);

        /// <summary>
        /// 获取欠费小区汇总数据
        /// </summary>
        /// <param name="queryArrearageSummay"></param>
        /// <returns></returns>
        List<ArrearageSummayModel> GetArrearageSummayList(QueryArrearageSummayModel queryArrearageSummay);

       /// <summary>
       /// Loads a single receivable by id. GetRealReceivable above has the same signature, so check
       /// the implementation before swapping one for the other, since filtering such as on deleted
       /// rows may differ. The year and periods parameters used by the dish and receivable list
       /// queries above are passed as an int plus a string list of periods, so the caller controls
       /// the period format.
       /// </summary>
       ReceivableMain GetReceivableMain(Guid id); 
        /// <summary>
        /// 销售统计表数据
        /// </summary>
        /// <param name="VillageCode"></param>
        /// <param name="CostPeriod"></param>
        /// <param name="ItemCodeArray"></param>
        /// <returns></returns>
        IncomeModel GetItemList(string VillageCode, string CostPeriod, List<string> ItemCodeArray);
    }
}
