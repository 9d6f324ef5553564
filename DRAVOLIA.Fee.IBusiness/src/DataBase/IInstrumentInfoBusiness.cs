using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 仪表档业务逻辑接口
    /// </summary>
    public interface IInstrumentInfoBusiness : ICommonRepository<InstrumentInfo>
    {
          /// <summary>
          /// Base query over instrument records not marked deleted; the paging, export and lookup
          /// members below are expected to build on this rather than on the unfiltered repository
          /// set, so deleted meters stay out of lists.
          /// </summary>
          IQueryable<InstrumentInfo> BaseAllNotDeleted();
        /// <summary>
        /// 仪表删除数据
        /// </summary>
        /// <param name="ids"></param>
        void DeleteInstInfos(List<Guid> ids);
        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<InstrumentModel> GetDataSource(InstrumentQuery model, QueryParameters paging);
        /// <summary>
        /// 获取数据（房屋页面仪表下拉查询列表）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<InstrumentModel> GethouseInstDataSource(InstrumentQuery model, QueryParameters paging);
        /// <summary>
        /// 获取楼盘信息列表
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetVillageList();
        /// <summary>
        /// 获取字典项列表
        /// </summary>
        /// <param name="key">字典项key</param>
        /// <returns></returns>
        List<DicItem> GetDicItemsByKey(string key);
        /// <summary>
        /// 查询计量单位下拉菜单
        /// </summary>
        /// <returns></returns>
        List<SysDicItem> GetUintSysDicItems();
        /// <summary>
        ///  根据仪表id得到绑定的房屋信息
        /// </summary>
        /// <param name="instId"></param>
        /// <returns></returns>
        string GetInstBindHouseInfo(Guid instId);
        /// <summary>
        /// 根据小区编号获取信息
        /// </summary>
        /// <param name="villageNo"></param>
        /// <returns></returns>
        Village GetVillageByVillageNo(string villageNo);
        /// <summary>
        /// 根据小区Id和仪表编号获取仪表信息
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="instNo"></param>
        /// <returns></returns>
        InstrumentInfo GetInstrumentInfoByNo(Guid villageId, string instNo);
        /// <summary>
        /// 根据字典值或对应信息
        /// </summary>
        /// <param name="fkey"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        SysDicItem GetSysDicItemByName(string fkey, string name);
        /// <summary>
        /// 导入更新仪表档案(包括仪表属性、管理范围的更新)
        /// </summary>
        /// <param name="instrumentInfo"></param>
        void UpdateInstrumentInfo(InstrumentInfo instrumentInfo);
        /// <summary>
        /// 校验仪表编号
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool CheckInstrumentNo(VerifyInstrumentModel model);
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        List<InstrumentModel> GetExportDataSource(InstrumentQuery query);
        /// <summary>
        /// 获取对应产证面积的收费标准
        /// </summary>
        /// <param name="villageId">楼盘</param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        List<DicItem> GetChargStandard(Guid villageId, Guid itemId);
        /// <summary>
        /// Source for the charge item drop-down on the meter form. It pairs with GetChargStandard
        /// above, which takes the chosen item id together with a village id to list the standards
        /// available for that item.
        /// </summary>
        List<DicItem> GetChargItem();
    }
}
