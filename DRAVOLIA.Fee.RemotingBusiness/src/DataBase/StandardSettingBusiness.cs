/*
 * Charge standard client that sends each operation through Request from
 * CommonRepository<StandardSetting>, after the constructor sets ClassName. The settings grid takes
 * its filters as six fields of one anonymous payload. CreateInsts and CreateListInst put the item,
 * standard and start date into the query string and send the instrument ids as the payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IStandardSettingBusiness))]
    public class StandardSettingBusiness : CommonRepository<StandardSetting>, IStandardSettingBusiness
    {
        public StandardSettingBusiness()
        {
            this.ClassName = "StandardSettingBusiness";
        }
        public IQueryable<StandardSetting> BaseAllNotDeleted()
        {
            return
                Request<List<StandardSetting>>("BaseAllNotDeleted")
                    .AsQueryable();
        }
        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public DataGrid<StandardSettingModel> GetDataSource(int state,Guid villageId,Guid buildId,string floor, Guid stateId,QueryParameters paging)
        {
            // The payload field names are state, villageId, buildId, floor, stateId and paging,
            // taken from the variable names, so renaming a parameter changes what is sent.
            return this.Request<DataGrid<StandardSettingModel>>("GetDataSource", new { state,villageId,buildId,floor,stateId, paging });
        }

        public string CreateList(StandardSettingSelectModel dto)
        {
            // CreateList returns the string from Request<string>, while CreateLists sends the same
            // kind of model and returns nothing.
            return Request<string>("CreateList", dto);
        }

        public void CreateLists(StandardSettingSelectModel dto)
        {
            Request("CreateLists", dto);
        }

        public DataGrid<InstrumentSettingModel> GetInstrumentSettingDataSource(InstrumentSettingSelectModel model, QueryParameters paging)
        {
            return Request<DataGrid<InstrumentSettingModel>>("GetInstrumentSettingDataSource", new { model, paging });
        }

        public string CreateInsts(List<Guid> instIds, Guid itemId, Guid standId, DateTime? startDate)
        {
            // string.Format writes a null startDate as empty text, giving startDate= with no
            // value. A set date is written with DateTime's default format for the current culture,
            // and instIds is the payload.
            return Request<string>(string.Format("CreateInsts?itemId={0}&standId={1}&startDate={2}",itemId,standId,startDate),instIds);
        }

        public void CreateListInst(List<Guid> instIds, Guid itemId, Guid standId, DateTime? startDate)
        {
            // Builds the same query string and payload as CreateInsts, but any result from Request
            // is not returned.
            Request(string.Format("CreateListInst?itemId={0}&standId={1}&startDate={2}", itemId, standId, startDate), instIds);
        }
    }
}
