/*
 * Forwards return-dish detail queries to the inherited Request. GetBodyByHeadId and
 * GetBodyByHeadIdV3 return the details for one head id in two model shapes, GetDataSource pages
 * collection log rows for an id, and ChekcCollection checks one house.
 */
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 退派工单明细实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogReturnDishInfoBusiness))]
    public class LogReturnDishInfoBusiness : CommonRepository<Entity.Log.LogReturnDishInfo>, IBusiness.Log.ILogReturnDishInfoBusiness
    {
        public LogReturnDishInfoBusiness()
        {
            this.ClassName = "LogReturnDishInfoBusiness";
        }

        /// <summary>
        /// 根据头ID获取明细数据
        /// </summary>
        /// <param name="id">头ID</param>
        /// <returns></returns>
        public List<Model.DataBase.LogReturnDishBodyModel> GetBodyByHeadId(Guid id)
        {
            // The head id goes in the query and the body is null; the details come back as a list
            // of LogReturnDishBodyModel.
            return Request<List< Model.DataBase.LogReturnDishBodyModel>>(string.Format("GetBodyByHeadId?id={0}",id), null);
        }

        /// <summary>
        /// 根据条件获取缴费失败数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.BankCollectionLogModel> GetDataSource(Guid id, QueryParameters paging)
        {
            // The body is an anonymous object with members id and paging, not model and paging as
            // in the other GetDataSource methods.
            return Request<IBusiness.DataGrid<Model.DataBase.BankCollectionLogModel>>("GetDataSource", new { id = id, paging = paging });
        }

        /// <summary>
        /// 检查缴费情况
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public string ChekcCollection(Guid houseId)
        {
            // Returns a raw string for the given house id; the action name keeps the spelling
            // ChekcCollection.
            return Request<string>(string.Format("ChekcCollection?houseId={0}", houseId), null);
        }

        /// <summary>
        /// Same argument and query layout as GetBodyByHeadId; only the action name and the returned
        /// model type differ.
        /// </summary>
        public List<Model.DataBase.LogReturnDishBodyModelV3> GetBodyByHeadIdV3(Guid id)
        {
            return Request<List<Model.DataBase.LogReturnDishBodyModelV3>>(string.Format("GetBodyByHeadIdV3?id={0}", id), null);
        }
    }
}
