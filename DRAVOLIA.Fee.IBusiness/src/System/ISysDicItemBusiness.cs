/*
 * Declares dictionary-item access over ICommonRepository<SysDicItem>: lookups by key, name or id,
 * items for a dictionary, bulk deletion and a paged SysDicItemModel grid.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysDicItemBusiness : ICommonRepository<SysDicItem>
    {
        SysDicItem GetByKey(string key);

        /// <summary>
        /// FKey is optional, so callers may look up by Name alone.
        /// </summary>
        SysDicItem GetByName(string Name, string FKey = "");

        void Delete(List<Guid> ids);

        DataGrid<SysDicItemModel> GetDataSource(SysDicItem model, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        SysDicItem GetSysDicItemById(Guid ID);

        List<SysDicItem> GetSysDicItemsByDicId(Guid dicID, Guid dicItemID);
    }
}
