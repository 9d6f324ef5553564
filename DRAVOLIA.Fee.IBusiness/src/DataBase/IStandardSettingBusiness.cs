/*
 * Declares the StandardSetting contract on top of the shared ICommonRepository<StandardSetting>
 * members. It adds a query of entities not marked deleted, deletion by a list of ids, and two
 * paged grid queries. Its creation calls each come in a string-returning form and a void form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IStandardSettingBusiness : ICommonRepository<StandardSetting>
    {

        IQueryable<StandardSetting> BaseAllNotDeleted();

        void DeleteByIds(List<Guid> ids);

        DataGrid<StandardSettingModel> GetDataSource(int state, Guid villageId, Guid buildId, string floor, Guid stateId, QueryParameters paging);


        string CreateList(StandardSettingSelectModel dto);

        void CreateLists(StandardSettingSelectModel dto);

        DataGrid<InstrumentSettingModel> GetInstrumentSettingDataSource(InstrumentSettingSelectModel model, QueryParameters paging);

        /// <summary>
        /// CreateInsts and CreateListInst take the same arguments and differ only in return type;
        /// startDate is nullable, so callers may leave it out.
        /// </summary>
        string CreateInsts(List<Guid> instIds, Guid itemId, Guid standId, DateTime? startDate);


        void CreateListInst(List<Guid> instIds, Guid itemId, Guid standId, DateTime? startDate);

    }
}
