/*
 * Declares the charge-standard contract. It covers a not-deleted base query, bulk deletion by ids,
 * and a paged listing and an export listing that both take a ChargStandard entity as the filter.
 * It also covers id lookup by code, dropdowns scoped by charge item and village, and checks on
 * item use and standard expiry.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IChargStandardBusiness : ICommonRepository<ChargStandard>
    {
        IQueryable<ChargStandard> BaseAllNotDeleted();

        void DeleteByIds(List<Guid> ids);

        DataGrid<ChargStandardModel> GetDataSource(ChargStandard dto, QueryParameters paging);

        /// <summary>
        /// Takes the same item and village pair as GetStandardBySelect, and both return DicItem
        /// entries for dropdowns.
        /// </summary>
        List<DicItem> GetChargStandardItems(Guid itemId, Guid villageId);

        /// <summary>
        /// Returns a plain Guid rather than a nullable one, so callers receive a value even when
        /// nothing matches the code.
        /// </summary>
        Guid GetIDbyCode(string code);

        /// <summary>
        /// Takes the same entity filter as GetDataSource but no paging, and returns a plain list.
        /// </summary>
        List<ChargStandardModel> GetExportDataSource(ChargStandard dto);

        /// <summary>
        /// 根据收费项目、小区获取价格下拉框
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="villageId"></param>
        /// <returns></returns>
        List<DicItem> GetStandardBySelect(Guid itemId, Guid villageId);

        /// <summary>
        /// 收费项目是否被收费标准使用过
        /// </summary>
        /// <param name="standId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        bool ChargeItemExistStandard(Guid standId, Guid itemId);

        /// <summary>
        /// 收费标准是否过期
        /// </summary>
        /// <param name="standId"></param>
        /// <returns></returns>
        bool StandardOverdue(Guid standId);
    }
}
