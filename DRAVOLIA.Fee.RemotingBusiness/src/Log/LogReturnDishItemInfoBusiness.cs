/*
 * Forwards return-dish item queries to the inherited Request. GetDataSource returns one page of
 * rows, and GetExportDataSource returns every row for the same where-model.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Log;
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 退派工单明细子项实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogReturnDishItemInfoBusiness))]
    public class LogReturnDishItemInfoBusiness : CommonRepository<Entity.Log.LogReturnDishItemInfo>, IBusiness.Log.ILogReturnDishItemInfoBusiness
    {
        public LogReturnDishItemInfoBusiness()
        {
            this.ClassName = "LogReturnDishItemInfoBusiness";
        }

        /// <summary>
        /// 退派工单明细
        /// </summary>
        /// <param name="model">查询语句所有条件</param>
        /// <param name="paging">分页信息</param>
        /// <returns></returns>
        public IBusiness.DataGrid<LogReturnDishInfoSelectModel> GetDataSource(LogReturnDishInfoWhereModel model, QueryParameters paging)
        {
            // Model and paging share one anonymous body, as in the other paged queries.
            return Request<IBusiness.DataGrid<Model.DataBase.LogReturnDishInfoSelectModel>>("GetDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        /// 查询导出数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<LogReturnDishInfoSelectModel> GetExportDataSource(LogReturnDishInfoWhereModel model)
        {
            // Even without paging, the model is wrapped as new { model }, so the body has a member
            // named model rather than being the model itself, unlike
            // InstrumentInfoBusiness.GetExportDataSource.
            return Request<List<Model.DataBase.LogReturnDishInfoSelectModel>>("GetExportDataSource", new { model = model });
        }
    }
}
