using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 业主基础信息管理实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.DataBase.IOwnerBusiness))]
    public class OwnerBusiness : CommonRepository<Entity.DataBase.Owner>, IBusiness.DataBase.IOwnerBusiness
    {
        /// <summary>
        /// The name is set here, so it is in place before any method of this proxy issues a
        /// request.
        /// </summary>
        public OwnerBusiness()
        {
            this.ClassName = "OwnerBusiness";
        }

        /// <summary>
        /// 获取未删除的数据并转为可查询结果
        /// </summary>
        /// <returns></returns>
        public IQueryable<Entity.DataBase.Owner> BaseAllNotDeleted()
        {
            // The whole list is fetched first, and AsQueryable only wraps it. Later LINQ operators
            // run in memory on that list.
            return Request<List<Entity.DataBase.Owner>>("BaseAllNotDeleted", null).AsQueryable();
        }

        /// <summary>
        /// 推送
        /// </summary>
        /// <param name="OwnerIds">业主ids</param>
        public void BatchPushOwner(List<Guid> OwnerIds)
        {
            // Pushes only the listed owners. An empty list is forwarded as it stands.
            Request("BatchPushOwner", OwnerIds);
        }

        /// <summary>
        /// 推送所有
        /// </summary>
        public void PushAllOwner()
        {
            // No body and no filter, so the request applies to every owner the remote side
            // selects.
            Request("PushAllOwner", null);
        }

        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="ids"></param>
        public void DeleteByIds(List<Guid> ids)
        {
            // Per the summary this voids the owners, and the IDs travel as the body.
            Request("DeleteByIds", ids);
        }

        /// <summary>
        /// 根据业主表职业不对应日期信息
        /// </summary>
        public void Execute()
        {
            // Takes no arguments. The work done is entirely that of the remote "Execute" action.
            Request("Execute", null);
        }

        /// <summary>
        /// 获取业主基础信息管理列表数据源
        /// </summary>
        /// <param name="model">查询语句所有条件</param>
        /// <param name="paging">分页信息</param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.OwnerModel> GetDataSource(Model.DataBase.OwnerSelectModel model, QueryParameters paging)
        {
            // Filter and paging are sent together as one body with the property names "model" and
            // "paging".
            return Request<IBusiness.DataGrid<Model.DataBase.OwnerModel>>("GetDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        ///检验小区里业主编号是否重复
        /// </summary>
        /// <param name="ownerNo">业主编码</param>
        /// <param name="villageId">小区id</param>
        /// <returns>存在true，不存在false</returns>
        public bool CheckOwnerNo(string ownerNo, Guid villageId)
        {
            // The check is scoped to one village, so the same owner number in another village is a
            // separate case. ownerNo is escaped as query data before it is inserted.
            return Request<bool>(string.Format("CheckOwnerNo?ownerNo={0}&villageId={1}", HttpUtility.UrlEncode(ownerNo), villageId), null);
        }

        /// <summary>
        /// 保存编辑业主字典信息
        /// </summary>
        /// <param name="list"></param>
        public void UpdateList(List<Model.Css.Item> list)
        {
            // The dictionary item list is sent whole as the body.
            Request("UpdateList", list);
        }

        /// <summary>
        /// 获取导出的数据源
        /// </summary>
        /// <param name="owner">查询Model</param>
        /// <returns></returns>
        public List<Model.DataBase.OwnerModel> GetExportDataSource(Model.DataBase.OwnerSelectModel owner)
        {
            // The query model itself is the body here, not wrapped in an anonymous object.
            return Request<List<Model.DataBase.OwnerModel>>("GetExportDataSource", owner);
        }

        public IQueryable<Entity.DataBase.Owner> AllNotDeletedForPos()
        {
            return this.Request<List<Entity.DataBase.Owner>>("AllNotDeletedForPos").AsQueryable();
        }

        public Model.DataBase.OwnnerBaseData GetOwnerList(string timestamp, string VillageCode)
        {
            return this.Request<Model.DataBase.OwnnerBaseData>(string.Format("GetOwnerList?timestamp={0}&VillageCode={1}", timestamp, VillageCode));
        }
    }
}
