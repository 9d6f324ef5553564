using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Css;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 业主档案接口
    /// </summary>
    public interface IOwnerBusiness : ICommonRepository<Owner>
    {
        /// <summary>
        /// 获取POS使用的可用业主
        /// </summary>
        /// <returns></returns>
        IQueryable<Owner> AllNotDeletedForPos();
        /// <summary>
        /// 获取所有未删除业主
        /// </summary>
        /// <returns></returns>
        IQueryable<Owner> BaseAllNotDeleted();
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ids"></param>
        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// 获取业主列表
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<OwnerModel> GetDataSource(OwnerSelectModel owner,QueryParameters paging);
        /// <summary>
        /// 校验业主编号
        /// </summary>
        /// <param name="ownerNo"></param>
        /// <param name="villageId"></param>
        /// <returns></returns>
        bool CheckOwnerNo(string ownerNo, Guid villageId);
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        List<OwnerModel> GetExportDataSource(OwnerSelectModel owner);
        /// <summary>
        /// 获取业主档案数据信息接口
        /// </summary>
        /// <param name="timestamp">不传值代表上次同步为空</param>
        /// <returns></returns>
        OwnnerBaseData GetOwnerList(string timestamp,string VillageCode);
        /// <summary>
        /// 更改业主数据
        /// </summary>
        /// <param name="list"></param>
        void UpdateList(List<Item> list);
    }
}
