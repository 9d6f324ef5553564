/*
 * Maps house-information operations onto the inherited Request. Most methods put scalar arguments
 * such as ids and strings into the action's query string, while objects, lists, paging settings
 * and a few scalars go in the request body; each method hands back what Request returns as its
 * declared type. Calls that need both a filter model and paging wrap the two in one anonymous
 * object. Apart from the ClassName assigned in the constructor, the class holds no fields, so no
 * method depends on an earlier call.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using DRAVOLIA.Fee.Redis.Model;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [RegistAttribute(Type = typeof(IHouseInfoBusiness))]
    public class HouseInfoBusiness : CommonRepository<HouseInfo>, IHouseInfoBusiness
    {
        /// <summary>
        /// ClassName is assigned here, so it is set before any method below issues a Request.
        /// </summary>
        public HouseInfoBusiness()
        {
            this.ClassName = "HouseInfoBusiness";
        }

        /// <summary>
        /// The whole not-deleted list is fetched in one call and only then wrapped with
        /// AsQueryable. Any Where, OrderBy or Take a caller chains on afterwards therefore runs in
        /// memory over the returned list, and an empty list gives an empty query.
        /// </summary>
        public IQueryable<HouseInfo> BaseAllNotDeleted()
        {
            return this.Request<List<HouseInfo>>("BaseAllNotDeleted").AsQueryable();
        }

        public void BatchPushHouse(List<Guid> houseIds)
        {
            this.Request("BatchPushHouse", houseIds);
        }

        public void PushAllHouse()
        {
            // Unlike BatchPushHouse, this sends only the action name with no body, so there is no
            // way to choose which houses it concerns.
            this.Request("PushAllHouse");
        }

        public void HouseInfoDelete(List<Guid> ids)
        {
            this.Request("HouseInfoDelete", ids);
        }

        public List<DicItem> GetVillageList()
        {
            return this.Request<List<DicItem>>("GetVillageList");
        }

        public List<DicItem> GetBuildingList(string villageId)
        {
            return this.Request<List<DicItem>>(string.Format("GetBuildingList?villageId={0}", villageId));
        }

        /// <summary>
        /// The string overload sends the id in the query of GetBuildingList, but this one passes
        /// the Guid as the body of a separate action, GetBuildingListById. The compiler picks the
        /// overload by the argument's static type, so a Guid held in a string variable goes the
        /// other way.
        /// </summary>
        public List<DicItem> GetBuildingList(Guid villageId)
        {
            return this.Request<List<DicItem>>("GetBuildingListById", villageId);
        }

        public List<DicItem> GetDicItemListByKey(string key)
        {
            return this.Request<List<DicItem>>(string.Format("GetDicItemListByKey?key={0}", key));
        }

        public List<DicItem> GetChargItem()
        {
            return this.Request<List<DicItem>>("GetChargItem");
        }

        public List<DicItem> GetChargStandard(Guid villageId, Guid chargeItemId)
        {
            // Both ids are Guids, so swapping the arguments at a call site still compiles and
            // sends each id under the other's name, e.g. a village id arriving as chargeItemId.
            return this.Request<List<DicItem>>(string.Format("GetChargStandard?villageId={0}&chargeItemId={1}",villageId,chargeItemId));
        }

        public void ExportExcel(List<HouseInfoModel> source,string filename)
        {
            // The file name rides in the query and the rows to export go in the body. The method
            // returns nothing, so the caller gets no result back from it.
            this.Request(string.Format("ExportExcel?filename={0}", filename),source);
        }

        public HouseInfo CreateHouseInfo(HouseInfo houseinfo)
        {
            // string.Format with no arguments returns its text unchanged, so the action is exactly
            // CreateHouseInfo. The house goes in the body, and the result is the HouseInfo that
            // Request returns.
            return this.Request<HouseInfo>(string.Format("CreateHouseInfo"),houseinfo);
        }

        public int GetBuildingNum(Guid buildingId)
        {
            return this.Request<int>(string.Format("GetBuildingNum?buildingId={0}", buildingId));
        }

        public bool CheckHouseNo(VerifyHouseInfoModel model)
        {
            // The whole VerifyHouseInfoModel is posted as the body, and the bool is taken straight
            // from Request with no further checks here.
            return this.Request<bool>(string.Format("CheckHouseNo"),model);
        }

        public bool CheckBankAccount(string bankaccount)
        {
            return this.Request<bool>(string.Format("CheckBankAccount?bankaccount={0}", bankaccount));
        }

        public bool CheckContact(Guid houseInfoId)
        {
            return this.Request<bool>(string.Format("CheckContact?houseInfoId={0}", houseInfoId));
        }

        public bool CheckProperty(Guid houseInfoId)
        {
            return this.Request<bool>(string.Format("CheckProperty?houseInfoId={0}", houseInfoId));
        }

        public bool CheckStandard(Guid houseInfoId, Guid standardId)
        {
            return this.Request<bool>(string.Format("CheckStandard?houseInfoId={0}&standardId={1}",houseInfoId,standardId));
        }

        public Guid GetVillageIdByBuildingId(Guid buildingId)
        {
            // The return type is a plain Guid, not Guid?, so a building with no village cannot
            // come back as null; it can only show up as whatever Guid value Request produces.
            return this.Request<Guid>(string.Format("GetVillageIdByBuildingId?buildingId={0}", buildingId));
        }

        public void AddHouseChargeItemInfo(HouseChargeItemInfo houseChargeItemInfo)
        {
            this.Request("AddHouseChargeItemInfo",houseChargeItemInfo);
        }

        public void AddHouseOwner(OwnerHouse ownerhouse)
        {
            this.Request("AddHouseOwner", ownerhouse);
        }

        public void AddHouseParking(List<Guid> parkingIds, Guid houseId)
        {
            // The house id goes in the query while the parking ids travel as the body, so one call
            // carries every parking id for that single house.
            this.Request(string.Format("AddHouseParking?houseId={0}", houseId), parkingIds);
        }

        public void AddHouseInstInfo(HouseInstInfo houseinstinfo)
        {
            this.Request("AddHouseInstInfo", houseinstinfo);
        }

        public void HouseChangeInst(Guid oldInstId, Guid newInstId, Guid houseId)
        {
            // All three ids are Guids, so swapping oldInstId and newInstId at a call site compiles
            // silently and sends each under the other's name.
            this.Request(string.Format("HouseChangeInst?oldInstId={0}&newInstId={1}&houseId={2}", oldInstId, newInstId, houseId));
        }

        public void DeleteHouseParking(List<Guid> parkingIds)
        {
            this.Request("DeleteHouseParking", parkingIds);
        }

        public void DeleteHouseChargItem(List<Guid> houseChargeItemIds)
        {
            this.Request("DeleteHouseChargItem", houseChargeItemIds);
        }

        public void DeleteHouseInst(List<Guid> houseInstIds)
        {
            this.Request("DeleteHouseInst", houseInstIds);
        }

        public void DeleteHouseOwner(List<Guid> houseownerId)
        {
            this.Request("DeleteHouseOwner", houseownerId);
        }

        
        public ChargStandard GetChargStandardById(Guid chargstandardId)
        {
            return this.Request<ChargStandard>(string.Format("GetChargStandardById?chargstandardId={0}", chargstandardId));
        }

        public ChargItem GetChargItemById(Guid chargitemId)
        {
            return this.Request<ChargItem>(string.Format("GetChargItemById?chargitemId={0}", chargitemId));
        }

        public bool CheckStandardType(Guid guid, Guid standardId)
        {
            return this.Request<bool>(string.Format("CheckStandardType?guid={0}&standardId={1}",guid,standardId));
        }

        public void Execute()
        {
            this.Request("Execute");
        }

        public DataGrid<HouseInfoModel> GetDataSource(QueryHouseInfoModel model, QueryParameters paging)
        {
            // The filter model and paging settings are sent together as one anonymous object. Its
            // property names, model and paging, decide the body's field names, so renaming them
            // here changes what is sent. GetHouses and GetHouseListGrid build the same shape.
            return this.Request<DataGrid<HouseInfoModel>>("GetDataSource", new
            {
                model = model,
                paging = paging
            });
        }

        public DataGrid<OwnerHouseModel> GetOwnerHouseDataSource(Guid houseId, QueryParameters paging)
        {
            // The id goes in the query and paging in the body, e.g.
            // "GetOwnerHouseDataSource?houseId=3f2504e0-4f89-11d3-9a0c-0305e82c3301" plus the
            // QueryParameters object. The parking, instrument and charge grid methods below follow
            // the same pattern.
            return this.Request<DataGrid<OwnerHouseModel>>(string.Format("GetOwnerHouseDataSource?houseId={0}",houseId), paging);
        }
        public DataGrid<ParkingInfoModel> GetParkingInfoDataSource(Guid houseId, QueryParameters paging)
        {
            return this.Request<DataGrid<ParkingInfoModel>>(string.Format("GetParkingInfoDataSource?houseId={0}",houseId), paging);
        }
        public DataGrid<InstrumentModel> GetInstrumentInfoDataSource(Guid houseId, QueryParameters paging)
        {
            return this.Request<DataGrid<InstrumentModel>>(string.Format("GetInstrumentInfoDataSource?houseId={0}", houseId), paging);
        }

        public DataGrid<InstrumentModel> GetInstrumentRecordDataSource(Guid instId, QueryParameters paging)
        {
            return this.Request<DataGrid<InstrumentModel>>(string.Format("GetInstrumentRecordDataSource?instId={0}", instId), paging);
        }

        public DataGrid<HouseChargeItemModel> GetHouseChargeDataSource(Guid houseId, QueryParameters paging)
        {
            return this.Request<DataGrid<HouseChargeItemModel>>(string.Format("GetHouseChargeDataSource?houseId={0}", houseId), paging);
        }

        public DataGrid<PaymentHistoryModel> GetPaymentHistoryDataSource(Guid houseId, Guid itemId,Guid standId, QueryParameters paging)
        {
            // houseId, itemId and standId are all Guids placed by position, so the compiler cannot
            // catch them passed in the wrong order.
            return this.Request<DataGrid<PaymentHistoryModel>>(string.Format("GetPaymentHistoryDataSource?houseId={0}&itemId={1}&standId={2}", houseId,itemId,standId), paging);
        }

        public HouseInfo GetHouseInfoById(Guid id)
        {
            return this.Request<HouseInfo>(string.Format("GetHouseInfoById?id={0}", id));
        }

        public bool CheckHouseOwner(Guid houseId, Guid ownerId)
        {
            return this.Request<bool>(string.Format("CheckHouseOwner?houseId={0}&ownerId={1}", houseId,ownerId));
        }

        public Village GeyVillageByVillageNo(string villageNo)
        {
            return this.Request<Village>(string.Format("GeyVillageByVillageNo?villageNo={0}", villageNo));
        }

        public BuildingInfo GetBuildingInfoByBuildingInfoNo(string buildingNo, Guid villageId)
        {
            return this.Request<BuildingInfo>(string.Format("GetBuildingInfoByBuildingInfoNo?buildingNo={0}&villageId={1}", buildingNo, villageId));
        }

        public HouseInfo GetHouseInfoByHouseNo(Guid villageId, Guid buildingId, string houseNo)
        {
            // villageId and buildingId share the Guid type, so their order at a call site is not
            // checked by the compiler; houseNo is the only string and is placed in the query as
            // given.
            return this.Request<HouseInfo>(string.Format("GetHouseInfoByHouseNo?villageId={0}&buildingId={1}&houseNo={2}", villageId, buildingId, houseNo));
        }

        public SysDicItem GetSysDicItemByName(string fkey, string name)
        {
            return this.Request<SysDicItem>(string.Format("GetSysDicItemByName?fkey={0}&name={1}", fkey, name));
        }

        public Owner GetOwnerByOwnerNo(Guid villageId, string ownerNo)
        {
            return this.Request<Owner>(string.Format("GetOwnerByOwnerNo?villageId={0}&ownerNo={1}", villageId, ownerNo));
        }

        public OwnerHouse CreateOwnerHouse(OwnerHouse ownerHouse)
        {
            return this.Request<OwnerHouse>(string.Format("CreateOwnerHouse"),ownerHouse);
        }

        public bool CheckHouseContact(Guid houseId)
        {
            return this.Request<bool>(string.Format("CheckHouseContact?houseId={0}", houseId));
        }

        public bool CheckHouseProperty(Guid houseId)
        {
            return this.Request<bool>(string.Format("CheckHouseProperty?houseId={0}", houseId));
        }

        public InstrumentInfo GetInstrumentInfoByInstNo(Guid villageId, string instNo)
        {
            return this.Request<InstrumentInfo>(string.Format("GetInstrumentInfoByInstNo?villageId={0}&instNo={1}", villageId, instNo));
        }

        public bool CheckHouseInst(Guid instId)
        {
            return this.Request<bool>(string.Format("CheckHouseInst?instId={0}", instId));
        }

        public HouseInstInfo CreateHouseInstInfo(HouseInstInfo houseInstInfo)
        {
            return this.Request<HouseInstInfo>(string.Format("CreateHouseInstInfo"),houseInstInfo);
        }

        public Parking GetParkingByParkingNo(Guid villageId, string parkingNo)
        {
            return this.Request<Parking>(string.Format("GetParkingByParkingNo?villageId={0}&parkingNo={1}", villageId, parkingNo));
        }

        public Parking UpdateParking(Parking parking)
        {
            return this.Request<Parking>(string.Format("UpdateParking"),parking);
        }

        public DataGrid<HouseOperationModel> GetHouses(HouseOperationSelectModel model, QueryParameters paging)
        {
            return this.Request<DataGrid<HouseOperationModel>>(string.Format("GetHouses"),new {
                    model = model,
                    paging = paging
                });
        }

        public Guid GetVillageIdByHouseInfoId(Guid houseInfoId)
        {
            return this.Request<Guid>(string.Format("GetVillageIdByHouseInfoId?houseInfoId={0}", houseInfoId));
        }


        public HouseChargItemDateModel GetDatesByStandardId(DateTime chargeStartDate,Guid standardId)
        {
            // The standard id goes in the query and the start date goes as the body, so the date
            // is never passed through string.Format. UpdateHouseChargItem splits its arguments the
            // same way.
            return this.Request<HouseChargItemDateModel>(string.Format("GetDatesByStandardId?standardId={0}", standardId),chargeStartDate);
        }

        public HouseInfo UpdateHouseInfo(HouseInfo houseinfo)
        {
            return this.Request<HouseInfo>(string.Format("UpdateHouseInfo"),houseinfo);
        }
        public void CreateHouseItemFromBuildingOrVillage(Guid houseId)
        {
            this.Request(string.Format("CreateHouseItemFromBuildingOrVillage?houseId={0}", houseId));
        }


        public bool CheckHouseItem(Guid guid, Guid itemId)
        {
            return this.Request<bool>(string.Format("CheckHouseItem?guid={0}&itemId={1}", guid, itemId));
        }

        public List<HouseInfoModel> GetExportDataSource(QueryHouseInfoModel query)
        {
            return this.Request<List<HouseInfoModel>>("GetExportDataSource", query);
        }

        public void UpdateHouseInfoArrears(Guid houseId)
        {
            this.Request(string.Format("UpdateHouseInfoArrears?houseId={0}", houseId));
        }

        public ReturnResult<string> UpdateStateByProcessId(string FlowType, string ProcessId, EnumReviewStatus status)
        {
            // status is formatted by its enum member name rather than its number, e.g. a member
            // named X gives "status=X". A value that matches no defined member is written as its
            // number instead.
            return this.Request<ReturnResult<string>>(string.Format("UpdateStateByProcessId?FlowType={0}&ProcessId={1}&status={2}", FlowType, ProcessId, status));
        }

        public void UpdateHouseChargItem(Guid hciId, DateTime chargeStartDate)
        {
            this.Request(string.Format("UpdateHouseChargItem?hciId={0}",hciId),chargeStartDate);
        }

        public List<HouseItem> GetHouseItem(string HouseOutId)
        {
            return this.Request<List<HouseItem>>(string.Format("GetHouseItem?HouseOutId={0}",HouseOutId));
        }

        public List<HouseItem> GetHouseItems(List<string> houseOutIds)
        {
            // The batch form sends the whole id list as the body instead of a query parameter, so
            // any number of ids go in one call.
            return this.Request<List<HouseItem>>("GetHouseItems",houseOutIds);
        }

        public SysOrg GetOrgByhouseId(Guid houseId)
        {
            return this.Request<SysOrg>(string.Format("GetOrgByhouseId?houseId={0}",houseId));
        }

        public HouseLoadInfoModel LoadHouseInfo()
        {
            return this.Request<HouseLoadInfoModel>("LoadHouseInfo");
        }

        public decimal GetHouseArrears(Guid houseId)
        {
            // The $ string has no holes, so concatenation supplies the id through Guid.ToString().
            // That gives the same hyphenated form string.Format uses elsewhere, e.g.
            // "GetHouseArrears?houseId=3f2504e0-4f89-11d3-9a0c-0305e82c3301".
            return Request<decimal>($"GetHouseArrears?houseId=" + houseId);
        }

        public bool IsModifyHouseArea()
        {
            return this.Request<bool>(string.Format("IsModifyHouseArea"));
        }

        public BuildingInfo GetBuildInfo(Guid houseId)
        {
            return this.Request<BuildingInfo>(string.Format("GetBuildInfo?houseId={0}", houseId));
        }

        public void AddHouseArrearsRedisList(List<HouseArrearsListRedisModel> houseArrearsListRedisModel)
        {
        }

        public DataGrid<HouseOperationModel> GetHouseListGrid(HouseOperationSelectModel model, QueryParameters paging)
        {
            return this.Request<DataGrid<HouseOperationModel>>("GetHouseListGrid", new
            {
                model = model,
                paging = paging
            });
        }

        public IQueryable<HouseInfo> AllNotDeletedForPos()
        {
            // As in BaseAllNotDeleted, the full list is fetched first, so query operators a caller
            // chains afterwards filter in memory over it.
            return this.Request<List<HouseInfo>>("AllNotDeletedForPos").AsQueryable();
        }

        public List<ChargItemsModel> GetChargItems(string HouseOutId)
        {
            return this.Request<List<ChargItemsModel>>(string.Format("GetChargItems?HouseOutId={0}", HouseOutId));
        }

        public List<ChargItemsModel> GetPosChargItems(string HouseOutId)
        {
            return this.Request<List<ChargItemsModel>>(string.Format("GetPosChargItems?HouseOutId={0}", HouseOutId));
        }

        /// <summary>
        /// The return type is written with its full namespace, so it stays the Report
        /// BaseDataCollection even if another imported namespace declares a type with the same
        /// name.
        /// </summary>
        public DRAVOLIA.Fee.Entity.Report.BaseDataCollection changeBaseHouse(Guid houseId)
        {
            return this.Request<DRAVOLIA.Fee.Entity.Report.BaseDataCollection>(string.Format("changeBaseHouse?houseId={0}", houseId));
        }
    }
}
