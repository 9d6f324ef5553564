/*
 * Forwards every ReceiveFile operation to a remote service through the Request helper inherited
 * from CommonRepository, and names each operation by an action string that may carry query
 * parameters. Beyond the ClassName set in the constructor, no method keeps state of its own. Reads
 * return whatever Request yields as the requested type. The two write methods send the entity as
 * the body and return nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 代收文件数据访问类
    /// </summary>
    [Regist(Type = typeof(IReceiveFileBusiness))]
    public class ReceiveFileBusiness : CommonRepository<ReceiveFile>, IReceiveFileBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReceiveFileBusiness()
            : base()
        {
            // Sets the inherited ClassName. The constructor runs before any method here can call
            // Request, so the value is in place for every call.
            this.ClassName = "ReceiveFileBusiness";
        }

        #region 基类虚方法
        /// <summary>
        /// 基类虚方法
        /// </summary>
        public IQueryable<ReceiveFile> BaseAllNotDeleted()
        {
            // The whole list is fetched first and then wrapped with AsQueryable, so any later LINQ
            // filtering runs in memory over the fetched items. A null list would make AsQueryable
            // throw ArgumentNullException.
            return Request<List<ReceiveFile>>("BaseAllNotDeleted").AsQueryable();
        }
        #endregion


        public DataGrid<ReceiveFile> GetDataSource(ReceiveFile model, QueryParameters paging)
        {
            // The anonymous object gives the body two properties named model and paging, carrying
            // the filter entity and the paging settings.
            return Request<DataGrid<ReceiveFile>>("GetDataSource", new { model, paging });
        }

        /// <summary>
        /// 根据ReceiveFile的Id字段的值查找ReceiveFile实体
        /// </summary>
        /// <param name="id">Id的值</param>
        /// <returns>ReceiveFile实体</returns>
        public ReceiveFile GetReceiveFileModelById(Guid id)
        {
            // string.Format writes the Guid in its default hyphenated form into the query string
            // under the key id.
            return Request<ReceiveFile>(string.Format("GetReceiveFileModelById?id={0}", id));
        }

        /// <summary>
        /// 根据代收款文件Id字段的值查找ReceiveFile实体
        /// </summary>
        /// <param name="receiveId">收款.ReceiveId的值</param>
        /// <returns>ReceiveFile实体</returns>
        public ReceiveFile GetReceiveFileModelByReceiveId(Guid receiveId)
        {
            // Same shape as the id lookup, with the value under the key receiveId.
            return Request<ReceiveFile>(string.Format("GetReceiveFileModelByReceiveId?receiveId={0}", receiveId));
        }

        /// <summary>
        ///新增代收文件
        /// </summary>
        /// <param name="receiveFileModel">ReceiveFile实体</param>
        public void CreateReceiveFileModel(ReceiveFile receiveFileModel)
        {
            // The entity itself is the body, not wrapped in an anonymous object as in
            // GetDataSource.
            Request("CreateReceiveFileModel", receiveFileModel);
        }

        /// <summary>
        ///作废代收文件
        /// </summary>
        /// <param name="receiveFileModel">ReceiveFile实体</param>
        public void DesCreateReceiveFileModel(ReceiveFile receiveFileModel)
        {
            // Sends the same body shape as CreateReceiveFileModel; only the action name tells the
            // two calls apart.
            Request("DesCreateReceiveFileModel", receiveFileModel);
        }
    }

}
