/*
 * Forwards deposit, prepayment, temporary-charge and refund operations to the Request method
 * inherited from CommonRepository<ForegiftInfo>, once the constructor has named the class in
 * ClassName. Paged queries wrap model and paging in one anonymous object, and the export calls
 * pass the model alone. Lookups by house, item or year put their key into the operation string,
 * through string.Format or the + operator. Many list lookups fetch a List<DicItem> and return it
 * wrapped by AsQueryable. The Create methods each pass a source-specific input object and return
 * the ForegiftInfo that Request yields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness;
using System.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IForegiftInfoBusiness))]
    public class ForegiftInfoBusiness : CommonRepository<ForegiftInfo>, IForegiftInfoBusiness
    {
        public ForegiftInfoBusiness()
        {
            ClassName = "ForegiftInfoBusiness";
        }

        public DataGrid<ForegiftInfoModel> GetDataSource(ForegiftInfoModel model, QueryParameters paging)
        {
            // GetDataSource and GetDataSourceTab take the same argument shape and differ only in
            // the operation name.
            return Request<DataGrid<ForegiftInfoModel>>("GetDataSource", new { model, paging });
        }

        public DataGrid<ForegiftInfoModel> GetDataSourceTab(ForegiftInfoModel model, QueryParameters paging)
        {
            return Request<DataGrid<ForegiftInfoModel>>("GetDataSourceTab", new { model, paging });
        }

        public DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging)
        {
            // The refund query uses RefundInfoModel for both the filter and the rows, not
            // ForegiftInfoModel.
            return Request<DataGrid<RefundInfoModel>>("GetDataSourceR", new { model, paging });
        }

        public DataSet GetExportDataSourceR(RefundInfoModel model)
        {
            // The refund export returns a DataSet, while the deposit export in GetExportDataSource
            // returns a typed list.
            return Request<DataSet>("GetExportDataSourceR",model);
        }
        /// <summary>
        /// 获取收费项目 （押金）
        /// </summary>
        public IQueryable<DicItem> BindListItemForegift()
        {
            // The list is fetched in full and AsQueryable wraps it, so later LINQ operators run in
            // memory over it.
            return Request<List<DicItem>>("BindListItemForegift").AsQueryable();
        }

        public IQueryable<DicItem> BindListItemForegiftWithChoose()
        {
            return Request<List<DicItem>>("BindListItemForegiftWithChoose").AsQueryable();
        }
        /// <summary>
        /// 获取退款收费项目 （押金）
        /// </summary>
        public IQueryable<DicItem> BindListRefundItemForegift()
        {
            return Request<List<DicItem>>("BindListRefundItemForegift").AsQueryable();
        }

        /// <summary>
        /// 获取收费项目 （预收款）
        /// </summary>
        public IQueryable<DicItem> BindListItemPrepay()
        {
            return Request<List<DicItem>>("BindListItemPrepay").AsQueryable();
        }
        /// <summary>
        /// 获取退款收费项目 （预收款）
        /// </summary>
        public IQueryable<DicItem> BindListRefundItemPrepay()
        {
            return Request<List<DicItem>>("BindListRefundItemPrepay").AsQueryable();
        }
        /// <summary>
        ///账期
        /// </summary>
        public IQueryable<string> BindListPeriod(int year)
        {
            // The + operator formats the int year in decimal digits, so a year value of 5 gives
            // "BindListPeriod?year=5".
            return Request<List<string>>("BindListPeriod?year=" + year).AsQueryable();
        }
        /// <summary>
        ///账期年
        /// </summary>
        public List<int> BindListYear()
        {
            // Returns a plain list, unlike the queryable results of the period and item lookups.
            return Request<List<int>>("BindListYear");
        }
        /// <summary>
        /// 获取小区(有权限限制)
        /// </summary>
        public IQueryable<DicItem> BindListVillage()
        {
            return Request<List<DicItem>>("BindListVillage").AsQueryable();
        }

        public string GetHouseNo(Guid houseId)
        {
            // Concatenating a Guid calls its ToString, which gives the same hyphenated form that
            // string.Format writes elsewhere in this class.
            return Request<string>("GetHouseNo?houseId=" + houseId);
        }

        public string GetAllHouseNo(Guid houseId)
        {
            return Request<string>("GetAllHouseNo?houseId=" + houseId);
        }

        /// <summary>
        /// 获取临时收费项目（）
        /// </summary>
        public IQueryable<DicItem> BindListTempCharge()
        {
            return Request<List<DicItem>>("BindListTempCharge").AsQueryable();
        }

        public IQueryable<DicItem> BindListTempChargeWithChoose()
        {
            return Request<List<DicItem>>("BindListTempChargeWithChoose").AsQueryable();
        }
        /// <summary>
        /// 获取退款临时收费项目
        /// </summary>
        public IQueryable<DicItem> BindListRefundTempCharge()
        {
            return Request<List<DicItem>>("BindListRefundTempCharge").AsQueryable();
        }

        public string GetVillageName(Guid houseId)
        {
            return Request<string>("GetVillageName?houseId=" + houseId);
        }

        public Owner GetOwnerBy(Guid houseId)
        {
            // Uses the same house-id lookup shape as GetHouseNo, but returns an Owner object
            // instead of a string.
            return Request<Owner>("GetOwnerBy?houseId=" + houseId);
        }

        /// <summary>
        /// 获取户号下杂费项已发生应收收费项
        /// </summary>
        public List<DicItem> GetItemsByIn(Guid houseId)
        {
            return Request<List<DicItem>>(string.Format("GetItemsByIn?houseId={0}", houseId));
        }

        public List<ForegiftInfoModel> GetExportDataSource(ForegiftInfoModel foregiftInfoModel)
        {
            // The model is passed directly, with no paging, so the whole filtered set comes back
            // in one list.
            return Request<List<ForegiftInfoModel>>("GetExportDataSource", foregiftInfoModel);
        }

        public ForegiftInfoModel GetForegiftInfoModelById(Guid id)
        {
            return Request<ForegiftInfoModel>(string.Format("GetForegiftInfoModelById?id={0}", id));
        }

        public void DeleteByIds(List<Guid> ids)
        {
            // This overload takes a plain id list and returns nothing.
            Request("DeleteByIds", ids);
        }

        public KeyValuePair<bool, List<string>> DeleteByIds(Dictionary<Guid,Guid> ids)
        {
            // The dictionary overload is sent under a different operation name,
            // "DeleteByIdsByCostPeriod", and returns a bool paired with a list of strings.
            return Request<KeyValuePair<bool, List<string>>>("DeleteByIdsByCostPeriod", ids);
        }

        public List<DicItem> BindListEditItem(Guid itemId)
        {
            // The item id goes in the operation string, and the matching list comes back as a
            // plain List<DicItem>.
            return Request<List<DicItem>>(string.Format("BindListEditItem?itemId={0}", itemId));
        }
        /// <summary>
        /// 根据押金调整信息信息生成新的押金记录
        /// </summary>
        public ForegiftInfo CreateForegiftInfoFromForegiftInfo(ForegiftInfoFromForegiftInfo foregiftInfoFromForegiftInfo)
        {
            // The adjustment input goes as one argument, and the new ForegiftInfo returned by
            // Request goes straight back to the caller.
            return Request<ForegiftInfo>("CreateForegiftInfoFromForegiftInfo", foregiftInfoFromForegiftInfo);
        }
        /// <summary>
        /// 根据临时收费记录生成新的押金记录
        /// </summary>
        public ForegiftInfo CreateForegiftInfoFromTempChargeInfo(ForegiftInfoFromTempChargeInfo foregiftInfoFromTempChargeInfo)
        {
            return Request<ForegiftInfo>("CreateForegiftInfoFromTempChargeInfo", foregiftInfoFromTempChargeInfo);
        }
        /// <summary>
        /// 根据预收款调整生成新的押金记录
        /// </summary>
        public ForegiftInfo CreateForegiftInfoFromPrepayIn(ForegiftInfoFromPrepayIn foregiftInfoFromPrepayIn)
        {
            return Request<ForegiftInfo>("CreateForegiftInfoFromPrepayIn", foregiftInfoFromPrepayIn);
        }
        /// <summary>
        /// 根据收缴款信息生成新的押金记录
        /// </summary>
        public ForegiftInfo CreateForegiftInfoFromPayment(ForegiftInfoFromPayment foregiftInfoFromPayment)
        {
            return Request<ForegiftInfo>("CreateForegiftInfoFromPayment", foregiftInfoFromPayment);
        }

        
    }
}
