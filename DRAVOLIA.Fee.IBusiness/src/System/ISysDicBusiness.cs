/*
 * Declares dictionary access over ICommonRepository<SysDic>: a dictionary and its DicItem list by
 * key, bulk deletion and a paged grid.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysDicBusiness : ICommonRepository<SysDic>
    {
        SysDic GetDicByKey(string key);

        List<DicItem> GetDicItemsByKey(string key);

        void Delete(List<Guid> ids);

        /// <summary>
        /// Grid rows are typed as Object, so consumers handle untyped rows.
        /// </summary>
        DataGrid<Object> GetDataSource(SysDic sysDic, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);
    }
}
