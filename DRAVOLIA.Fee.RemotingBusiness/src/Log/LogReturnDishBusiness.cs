using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Log;
using System;
using System.Web;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Redis.Model;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 退派工单实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogReturnDishBusiness))]
    public class LogReturnDishBusiness : CommonRepository<Entity.Log.LogReturnDish>, IBusiness.Log.ILogReturnDishBusiness
    {
        /// <summary>
        /// The name is set here, so it is in place before any method of this proxy issues a
        /// request.
        /// </summary>
        public LogReturnDishBusiness()
        {
            this.ClassName = "LogReturnDishBusiness";
        }

        /// <summary>
        /// 往外派送工单
        /// </summary>
        /// <param name="villageId">小区</param>
        /// <param name="goDishState">派送方式</param>
        /// <returns></returns>
        public bool GoOutDish(Guid villageId, EnumGoDishState goDishState)
        {
            // An enum formats as its member name, not its number, so goDishState is sent by name.
            return Request<bool>(string.Format("GoOutDish?villageId={0}&goDishState={1}", villageId, goDishState), null);
        }

        /// <summary>
        /// 去除外派工单
        /// </summary>
        /// <param name="villageId">小区</param>
        /// <param name="goDishState">派送方式</param>
        /// <returns></returns>
        public string GetOutDish(Guid villageId, EnumGoDishState goDishState)
        {
            // Same query shape as GoOutDish, with the enum sent by name. The result is returned as
            // a string.
            return Request<string>(string.Format("GetOutDish?villageId={0}&goDishState={1}", villageId, goDishState), null);
        }

        /// <summary>
        /// 检验该小区是否已经派单
        /// </summary>
        /// <param name="villageId">小区</param>
        /// <returns></returns>
        public bool CheckIsOut(Guid villageId)
        {
            // Per the summary, true means this village has already been dispatched.
            return Request<bool>(string.Format("CheckIsOut?villageId={0}", villageId), null);
        }

        /// <summary>
        /// 获取退派工单列表数据源
        /// </summary>
        /// <param name="model">查询语句所有条件</param>
        /// <param name="paging">分页信息</param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.LogReturnDishSelectModel> GetDataSource(Model.DataBase.LogReturnDishWhereModel model, QueryParameters paging)
        {
            // Filter and paging are sent together as one body with the property names "model" and
            // "paging".
            return Request<IBusiness.DataGrid<Model.DataBase.LogReturnDishSelectModel>>("GetDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        /// 根据主键查询退派工单数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public Model.DataBase.LogReturnDishModel GetModelById(Guid id)
        {
            return Request<Model.DataBase.LogReturnDishModel>(string.Format("GetModelById?id={0}", id), null);
        }

        /// <summary>
        /// 打印退文件
        /// </summary>
        /// <param name="id">受理记录ID</param>
        /// <param name="state">字典</param>
        /// <returns>文件地址</returns>
        public string GetOutDishFile(Guid id, int state)
        {
            // state is an int and is formatted as plain decimal digits. Per the summary, the
            // result is a file address.
            return Request<string>(string.Format("GetOutDishFile?id={0}&state={1}", id,state), null);
        }

        /// <summary>
        /// 打印退派文件，根据模板json字符串生成HTML
        /// </summary>
        /// <param name="id">工单id</param>
        /// <param name="temp">模板字符串</param>
        /// <returns>生成的HTML字符串</returns>
        public string GetOutDishFileString(Guid id,string temp)
        {
            // The whole template string is placed in the query string, not the body, escaped as
            // URI data.
            return Request<string>(string.Format("GetOutDishFileString?id={0}&temp={1}",id,HttpUtility.UrlEncode(temp)), null);
        }

        /// <summary>
        /// 退派单取消
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public void CancelDish(Guid id)
        {
            // Only the work order ID is sent, with no body and no result.
            Request(string.Format("CancelDish?id={0}", id), null);
        }

        /// <summary>
        /// 退派单返回,返回后，回盘操作即不可做
        /// </summary>
        /// <param name="id"></param>
        public void ReturnDish(Guid id)
        {
            // Per the summary, once an order is returned, the later write-back step can no longer
            // be done.
            Request(string.Format("ReturnDish?id={0}", id), null);
        }

        /// <summary>
        /// 获取小区id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Guid? GetVillageId(Guid id)
        {
            // Nullable result, so a missing village comes back as null rather than an empty Guid.
            return Request<Guid?>(string.Format("GetVillageId?id={0}", id), null);
        }
        
        /// <summary>
        /// 检验是否已经派单
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool CheckIsReturn(Guid ID)
        {
            // The parameter is spelled ID here, and the query key uses that same spelling.
            return Request<bool>(string.Format("CheckIsReturn?ID={0}", ID), null);
        }

        /// <summary>
        /// 根据主键获取数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Model.DataBase.LogReturnDishSelectModel GetErrorDishById(Guid id)
        {
            return Request<Model.DataBase.LogReturnDishSelectModel>(string.Format("GetErrorDishById?id={0}", id), null);
        }

        /// <summary>
        /// 创建退派工单上行日志
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        public Entity.DataBase.DishUpLog CreateUpLog(Entity.DataBase.DishUpLog log)
        {
            // The log sent is the body, and the DishUpLog handed back is the remote service's
            // result.
            return Request<Entity.DataBase.DishUpLog>("CreateUpLog", log);
        }

        /// <summary>
        /// 本地获取退派工单list封装到reids对象,ppsp返回本机时使用
        /// </summary>
        /// <param name="dicMethod"></param>
        /// <param name="dishLog"></param>
        /// <param name="logReturnDish"></param>
        /// <returns></returns>
        public ReturnDishListRedisModel ReturnDish_Redis(SysDicItem dicMethod, Entity.DataBase.DishUpLog dishLog, LogReturnDish logReturnDish)
        {
            return new ReturnDishListRedisModel();
        }
    }
}
