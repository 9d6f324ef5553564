using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 仪表抄表
    /// </summary>
    public interface IInstrumentRecordBusiness : ICommonRepository<InstrumentRecord>
    {
        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<InstRecordingModel> GetDataSource(InstRecordQuery model, QueryParameters paging);

        /// <summary>
        /// 获取未删除的可用数据
        /// </summary>
        /// <returns></returns>
        IQueryable<InstrumentRecord> BaseAllNotDeleted();
        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        List<DicItem> GetDicItemsByKey(string key);
        /// <summary>
        /// 获取房屋的绑定仪表
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        List<DicItem> GetHouseInstListByHouseId(Guid houseId);
        /// <summary>
        /// 根据小区编号和仪表编号获取仪表
        /// </summary>
        /// <returns></returns>
      InstrumentInfo GetInstrumentInfo(string villageno,string instno);
      /// <summary>
      /// 删除仪表底数
      /// </summary>
      /// <param name="ids"></param>
      void DeleteInstRecord(List<Guid> ids);


      /// <summary>
      /// Reports whether the meter has a house binding or change that affects its readings. It
      /// takes a meter id, not a house id, despite matching the name used on the house interface.
      /// </summary>
      bool CheckHouseInst(Guid instId);

      /// <summary>
      /// 导出记录
      /// </summary>
      /// <param name="model">查询实例</param>
      /// <returns>导出的数据实体</returns>
      List<InstRecordingModel> GetExportDataSource(InstRecordQuery model);
      /// <summary>
      /// 获取批量生成列表数据
      /// </summary>
      /// <param name="query"></param>
      /// <returns></returns>
      List<BatchReadingListModel> GetBatchReadingDataSource(BatchReadingModel query, bool flag);

      /// <summary>
      /// 获取最大计费期
      /// </summary>
      /// <returns></returns>
      string GetParameter();

      /// <summary>
      /// 以仪表ID查询最新抄表记录
      /// </summary>
      /// <param name="instId">仪表ID</param>
      /// <returns></returns>
      InstrumentRecordModel GetRecordByInstId(Guid instId);

        /// <summary>
        /// 以仪表ID,房屋ID查询最新抄表记录
        /// </summary>
        /// <param name="instId">仪表ID</param>
        /// <param name="houseId">房屋ID</param>
        /// <returns></returns>
        InstrumentRecordModel GetRecordByInstId(Guid instId,Guid houseId);
      /// <summary>
      /// 批量保存仪表底数记录
      /// </summary>
      /// <param name="createlst">仪表底数实体集合</param>
      void CreateRecords(List<InstrumentRecord> createlst);
      /// <summary>
      /// 批量保存仪表底数记录
      /// </summary>
      /// <param name="createlst">仪表底数实体集合</param>
      void CreateRecords(List<BatchReadingListModel> createlst);
      /// <summary>
      /// 查询仪表收费项
      /// </summary>
      /// <param name="instId">仪表id</param>
      /// <param name="itemNo">收费项编号</param>
      /// <returns></returns>
      InstChargeItemInfo GetInstItemInfo(Guid instId, string itemNo);
      /// <summary>
      /// 检查删除仪表记录
      /// </summary>
      /// <param name="recordId"></param>
      /// <returns></returns>
      bool CheckDeleteById(Guid recordId);
      /// <summary>
      /// 检查删除时是否已生成应收记录
      /// </summary>
      /// <param name="recordId">递表记录Id</param>
      /// <returns>返回值及返回信息</returns>
      KeyValuePair<bool,string> CheckRecordReceivableById(Guid recordId);

      /// <summary>
      /// 检查仪表本期数据是否存在
      /// </summary>
      /// <param name="instId">仪表id</param>
      /// <param name="costPeriod">计算期</param>
      /// <returns></returns>
      KeyValuePair<bool, string> CheckInstrumentRecord(Guid instId, string costPeriod);

      /// <summary>
      /// 获取上期
      /// </summary>
      /// <param name="instId">仪表Id</param>
      /// <param name="villageId">小区Id</param>
      /// <returns></returns>
      InstrumentRecord GetPreInstrumentRecord(Guid instId, Guid villageId);
    }
      
}
