/*
 * Declares the repository for RealAbjustList entries: a base queryable, a paged grid of
 * RealAbjustListModel, lookups by id or by several Guids, and void creation.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Entity.Charges;
using arvato.WebFrame.Infrastructure.Data;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IRealAbjustListBusiness : ICommonRepository<RealAbjustList>
    {
        IQueryable<RealAbjustList> BaseAllNotDeleted();
        DataGrid<RealAbjustListModel> GetDataSource(RealAbjustListModel model, QueryParameters paging);
        RealAbjustListModel GetRealAbjustListModelById(Guid id);
        /// <summary>
        /// ids is a string-keyed dictionary of Guids, so callers must use the key names the
        /// implementation reads.
        /// </summary>
        RealAbjustList GetRealAbjustListModelByMainAndFreeId(Dictionary<string, Guid> ids);
        void CreateRealAbjustList(RealAbjustList realAbjustListModel);
    }
}
