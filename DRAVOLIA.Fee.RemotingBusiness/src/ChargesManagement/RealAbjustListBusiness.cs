/*
 * Proxies RealAbjustList operations through the inherited Request helper. Reads send an id in the
 * query or a model-and-paging object in the body. The create call sends the record itself and gets
 * nothing back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(IRealAbjustListBusiness))]
    public class RealAbjustListBusiness : CommonRepository<RealAbjustList>, IRealAbjustListBusiness
    {
        #region 构造函数
        public RealAbjustListBusiness()
        {
            ClassName = "RealAbjustListBusiness";
        }

        #endregion
        /// <summary>
        /// 查询未删除实收调整列表
        /// </summary>
        /// <returns></returns>
        public IQueryable<RealAbjustList> BaseAllNotDeleted()
        {
            // The whole list is fetched first and then wrapped with AsQueryable. Any Where or
            // Select a caller chains on therefore runs in memory over the rows already returned,
            // not inside the BaseAllNotDeleted action.
            return Request<List<RealAbjustList>>("BaseAllNotDeleted", null).AsQueryable();
        }

        #region 继承自接口 实收调整管理
        /// <summary>
        /// 获取实收抵扣记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<RealAbjustListModel> GetDataSource(RealAbjustListModel model, QueryParameters paging)
        {
            // model and paging are bundled into one anonymous body whose property names come from
            // the parameter names.
            return Request<DataGrid<RealAbjustListModel>>("GetDataSource", new { model, paging });
        }
        /// <summary>
        /// 根据id获取调剂列表
        /// </summary>
        /// <param name="id"></param>
        public RealAbjustListModel GetRealAbjustListModelById(Guid id)
        {
            // Single-record lookup: the id goes in the query and the body is null.
            return Request<RealAbjustListModel>(string.Format("GetRealAbjustListModelById?id={0}", id), null);
        }
        /// <summary>
        /// 根据realMainAndFreeId
        /// </summary>
        /// <param name="ids"></param>
        public RealAbjustList GetRealAbjustListModelByMainAndFreeId(Dictionary<string, Guid> ids)
        {
            // The dictionary of ids is sent as the body.
            return Request<RealAbjustList>("GetRealAbjustListModelByMainAndFreeId", ids);
        }
        public void CreateRealAbjustList(RealAbjustList realAbjustListModel)
        {
            // No value is returned, so this call cannot read back the stored record.
            Request("CreateRealAbjustList", realAbjustListModel);
        }
        #endregion
    }
}
