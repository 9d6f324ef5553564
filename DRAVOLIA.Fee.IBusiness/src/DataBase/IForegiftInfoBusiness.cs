using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Deposit, advance-payment and temporary-payment contract. Most binders return deferred
    /// IQueryable&lt;DicItem&gt;, so each enumeration runs the query again.
    /// </summary>
    public interface IForegiftInfoBusiness : ICommonRepository<ForegiftInfo>
    {
        /// <summary>
        /// 绑定临时应收款的下拉列表
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListTempCharge();
        /// <summary>
        /// 绑定临时应收款的下拉列表
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListTempChargeWithChoose();
        /// <summary>
        /// 绑定临时应付款的下拉列表
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListRefundTempCharge();
        /// <summary>
        /// 绑定定金、保证金
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListItemForegift();
        /// <summary>
        /// 绑定定金、保证金 带选择
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListItemForegiftWithChoose();
        /// <summary>
        /// 绑定定金、保证金
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListRefundItemForegift();
        /// <summary>
        /// 绑定预收
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListItemPrepay();
        /// <summary>
        /// 绑定预存付款
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListRefundItemPrepay();
        /// <summary>
        /// 绑定会计区间下拉框项
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        IQueryable<string> BindListPeriod(int year);
        /// <summary>
        /// 绑定年下拉框项
        /// </summary>
        /// <returns></returns>
        List<int> BindListYear();
        /// <summary>
        /// 绑定小区下拉框项
        /// </summary>
        /// <returns></returns>
        IQueryable<DicItem> BindListVillage();
        /// <summary>        
        /// 根据房屋编号获取小区名称
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        string GetVillageName (Guid houseId);
        /// <summary>
        /// 根据房屋编号获取业主
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        Owner GetOwnerBy(Guid houseId);
        /// <summary>
        /// 根据房屋编号获取房屋栋单元房四级编号
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        string GetHouseNo(Guid houseId);

        /// <summary>
        /// House number lookup by house Id, beside GetHouseNo above. Both return a string.
        /// </summary>
        string GetAllHouseNo(Guid houseId);

        /// <summary>
        /// Paged deposit list. GetDataSourceTab below takes the same arguments and returns the same
        /// type.
        /// </summary>
        DataGrid<ForegiftInfoModel> GetDataSource(ForegiftInfoModel foregiftInfoModel, QueryParameters paging);

        /// <summary>
        /// 暂收款管理->（定金、保证金、预收）结果集
        /// </summary>
        /// <param name="foregiftInfoModel"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<ForegiftInfoModel> GetDataSourceTab(ForegiftInfoModel foregiftInfoModel, QueryParameters paging);

        /// <summary>
        /// 暂收款管理->（暂存款退款） 结果集
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging);
        /// <summary>
        /// 暂存款退款 导出结果集
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        DataSet GetExportDataSourceR(RefundInfoModel model);
        /// <summary>
        /// 收费类型下拉列表
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        List<DicItem> GetItemsByIn(Guid houseId);

        /// <summary>
        /// 导出 [暂收款管理] 的导出数据集(离散条件过滤)
        /// </summary>
        /// <param name="foregiftInfoModel">查询条件对象</param>
        /// <returns></returns>
        List<ForegiftInfoModel> GetExportDataSource(ForegiftInfoModel foregiftInfoModel);

        /// <summary>
        /// Returns the view model, not the ForegiftInfo entity, for one Id.
        /// </summary>
        ForegiftInfoModel GetForegiftInfoModelById(Guid id);

        /// <summary>
        /// This overload returns nothing. The dictionary overload below reports a success flag and
        /// a list of strings instead.
        /// </summary>
        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// 远程批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        KeyValuePair<bool, List<string>> DeleteByIds(Dictionary<Guid, Guid> ids);

        /// <summary>
        /// 收费明细列表
        /// </summary>
        /// <returns></returns>
        List<DicItem> BindListEditItem(Guid itemId);

        /// <summary>
        /// 通过定金、保证金、预收款入生成暂存款
        /// </summary>
        /// <param name="foregiftInfoFromForegiftInfo"></param>
        /// <returns></returns>
        ForegiftInfo CreateForegiftInfoFromForegiftInfo(ForegiftInfoFromForegiftInfo foregiftInfoFromForegiftInfo);

        /// <summary>
        /// 通过临时应收款的转预收或定金、保证金入账生成暂存款
        /// </summary>
        /// <param name="foregiftInfoFromTempChargeInfo"></param>
        /// <returns></returns>
        ForegiftInfo CreateForegiftInfoFromTempChargeInfo(ForegiftInfoFromTempChargeInfo foregiftInfoFromTempChargeInfo);

        /// <summary>
        /// 通过预存入账生成暂存款
        /// </summary>
        /// <param name="foregiftInfoFromPrepayIn"></param>
        /// <returns></returns>
        ForegiftInfo CreateForegiftInfoFromPrepayIn(ForegiftInfoFromPrepayIn foregiftInfoFromPrepayIn);
        /// <summary>
        ///通过退款单入账审核生成暂存款
        /// </summary>
        /// <param name="foregiftInfoFromPayment"></param>
        /// <returns></returns>
        ForegiftInfo CreateForegiftInfoFromPayment(ForegiftInfoFromPayment foregiftInfoFromPayment);
    }
}
