/*
 * Receivable adjustment client in which every operation goes through the Request method from
 * CommonRepository<ReceivableAdjustmentInfo>. Single ids and flags go into query strings built
 * with string.Format or concatenation. Models, id lists and grouped arguments go as payloads.
 * Results come back typed as grids, lists, a DataSet, decimals, counts or a bool-and-message pair.
 * The constructor sets ClassName first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;


namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IReceivableAdjustmentInfoBusiness))]
    public class ReceivableAdjustmentInfoBusiness : CommonRepository<ReceivableAdjustmentInfo>, IReceivableAdjustmentInfoBusiness
    {
        public ReceivableAdjustmentInfoBusiness()
        {
            this.ClassName = "ReceivableAdjustmentInfoBusiness";
        }

        /// <summary>
        /// 获取应收账调整数据
        /// </summary>
        public DataGrid<ReceivableAdjustmentModel> GetDataSource(ReceivableAdjustmentModel model, QueryParameters paging)
        {
            return this.Request<DataGrid<ReceivableAdjustmentModel>>("GetDataSource", new { model, paging });
        }

        public IQueryable<ReceivableAdjustmentInfo> GetReceivableAccountNewIDBy(Guid id)
        {
            // The returned List is wrapped with AsQueryable, so any further LINQ a caller applies
            // runs locally over the fetched records.
            return Request<List<ReceivableAdjustmentInfo>>(string.Format("GetReceivableAccountNewIDBy?id={0}",id)).AsQueryable();
        }

        public ReceivableAdjustmentInfo GetReceivableAccountNewByID(Guid id)
        {
            // Reads a single object from its own route, matching the method name.
            return Request<ReceivableAdjustmentInfo>(string.Format("GetReceivableAccountNewByID?id={0}", id));
        }

        public HouseChargeItemInfo GetHouseChargeItemInfoBy(Guid? houseItemId)
        {
            // A Guid? concatenated with a string becomes empty when null, so a null houseItemId
            // sends the query string with houseItemId= and no value.
            return Request<HouseChargeItemInfo>("GetHouseChargeItemInfoBy?houseItemId="+houseItemId);
        }

        /// <summary>
        /// 调整减免滞纳金金额
        /// </summary>
        public decimal AdjustLateFeeAmount(Guid receivableMainID)
        {
            // The decimal is returned as produced by Request<decimal>, with receivableMainID in
            // Guid's default hyphenated form.
            return Request<decimal>(string.Format("AdjustLateFeeAmount?receivableMainID={0}",receivableMainID));
        }

        /// <summary>
        /// 调整费用金额
        /// </summary>
        public decimal AdjustAmount(Guid receivableMainID)
        {
            return Request<decimal>(string.Format("AdjustAmount?receivableMainID={0}", receivableMainID));
        }

        public List<ReceivableAdjustmentModel> GetExportDataSource(ReceivableAdjustmentModel model)
        {
            return Request<List<ReceivableAdjustmentModel>>("GetExportDataSource", model);
        }

        public global::System.Data.DataSet GetExportDataSourceNew(ReceivableAdjustmentModel model)
        {
            // The DataSet type is written with global:: so it resolves to System.Data.DataSet from
            // the root namespace.
            return Request<global::System.Data.DataSet>("GetExportDataSourceNew", model);
        }

        /// <summary>
        /// 生成业务
        /// </summary>
        public KeyValuePair<bool, string> CreateBusiness(ReceivableAdjustmentInfo dto, ReceivableAdjustmentModel model)
        {
            // dto and model go together in one anonymous object, and the answer is a pair whose
            // Key is the bool and whose Value is the string.
            return Request<KeyValuePair<bool, string>>("CreateBusiness", new { dto, model });
        }

        /// <summary>
        /// 修改成待审核状态
        /// </summary>
        public int ChargeToExamineState(Guid id, int index)
        {
            // Both id and index go into the query string, with index written as plain decimal
            // digits, and no payload is sent.
            return Request<int>(string.Format("ChargeToExamineState?id={0}&index={1}",id,index));
        }

        /// <summary>
        /// 根据费用明细列表修改成待审核状态
        /// </summary>
        public int ChargeToExamineStateBatch(List<Guid> ids, int index)
        {
            // Unlike ChargeToExamineState, the id list and index travel as fields of an anonymous
            // payload named ids and index, not in the query string.
            return Request<int>("ChargeToExamineStateBatch",new {ids,index});
        }
    }
}
