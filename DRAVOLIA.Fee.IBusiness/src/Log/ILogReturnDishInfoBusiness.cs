/*
 * Adds reads to the LogReturnDishInfo repository: body rows for a head id in two model versions, a
 * paged bank collection log grid, and a string check for one house.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.Log
{
    public interface ILogReturnDishInfoBusiness : ICommonRepository<LogReturnDishInfo>
    {
        List<LogReturnDishBodyModel> GetBodyByHeadId(Guid id);
        DataGrid<BankCollectionLogModel> GetDataSource(Guid id, QueryParameters paging);
        String ChekcCollection(Guid houseId);
        List<LogReturnDishBodyModelV3> GetBodyByHeadIdV3(Guid id);
    }
}
