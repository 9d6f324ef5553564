using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Contract for dish-up logs. They are keyed by the Guid of an out-dish record, as
    /// CheckWorkState and GetDataSource show.
    /// </summary>
    public interface IDishUpLogBusiness : ICommonRepository<DishUpLog>
    {
        /// <summary>
        /// 检查出盘单状态
        /// </summary>
        /// <param name="outDishId"></param>
        /// <returns></returns>
        bool CheckWorkState(Guid outDishId);
        /// <summary>
        /// 查询带分页的表格数据
        /// </summary>
        /// <param name="id">查询条件</param>
        /// <param name="paging">分页信息对象</param>
        /// <returns></returns>
        DataGrid<DishUpLogModel> GetDataSource(Guid id, QueryParameters paging);
        /// <summary>
        /// 根据Id删除记录
        /// </summary>
        /// <param name="id"></param>
        void DeleteID(Guid id);
    }
}
