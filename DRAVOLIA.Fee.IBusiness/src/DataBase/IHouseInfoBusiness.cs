using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Redis.Model;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 房屋档案档业务逻辑接口
    /// </summary>
    public interface IHouseInfoBusiness : ICommonRepository<HouseInfo>
    {
        /// <summary>
        /// 获取POS使用的可用房屋
        /// </summary>
        /// <returns></returns>
        IQueryable<HouseInfo> AllNotDeletedForPos();
        /// <summary>
        /// 获取未删除的可用数据
        /// </summary>
        /// <returns></returns>
        IQueryable<HouseInfo> BaseAllNotDeleted();
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ids"></param>
        void HouseInfoDelete(List<Guid> ids);
        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<HouseInfoModel> GetDataSource(QueryHouseInfoModel model, QueryParameters paging);
        /// <summary>
        /// 获取业主的详细
        /// </summary>
        /// <param name="houseId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<OwnerHouseModel> GetOwnerHouseDataSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 获取停车位等信息
        /// </summary>
        /// <param name="houseId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<ParkingInfoModel> GetParkingInfoDataSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 获取仪表等信息
        /// </summary>
        /// <param name="houseId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<InstrumentModel> GetInstrumentInfoDataSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 获取仪表底数信息
        /// </summary>
        /// <param name="instId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<InstrumentModel> GetInstrumentRecordDataSource(Guid instId, QueryParameters paging);
        /// <summary>
        /// 获取收费设置信息
        /// </summary>
        /// <param name="houseId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<HouseChargeItemModel> GetHouseChargeDataSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 获取缴费查询记录
        /// </summary>
        /// <param name="houseId">房屋ID</param>
        /// <returns></returns>
        DataGrid<PaymentHistoryModel> GetPaymentHistoryDataSource(Guid houseId,Guid itemId,Guid standId,QueryParameters paging);
        /// <summary>
        /// 根据主键查询房屋
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        HouseInfo GetHouseInfoById(Guid id);
        /// <summary>
        /// 获取楼盘信息列表
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetVillageList();
        /// <summary>
        /// 获取楼栋信息列表
        /// </summary>
        /// <param name="villageId">楼盘ID</param>
        /// <returns></returns>
        List<DicItem> GetBuildingList(string villageId);
        /// <summary>
        /// 获取楼栋信息列表
        /// </summary>
        /// <param name="villageId">楼盘ID</param>
        /// <returns></returns>
        List<DicItem> GetBuildingList(Guid villageId);
        /// <summary>
        /// 获取字典项列表
        /// </summary>
        /// <param name="key">字典项key</param>
        /// <returns></returns>
        List<DicItem> GetDicItemListByKey(string key);
        /// <summary>
        /// 获取房屋保存时的收费项的下拉菜单选择项
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetChargItem();
        /// <summary>
        /// 获取对应产证面积的收费标准
        /// </summary>
        /// <param name="villageId">楼盘</param>
        /// <param name="chargeItemId"></param>
        /// <returns></returns>
        List<DicItem> GetChargStandard(Guid villageId,Guid chargeItemId);
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="source"></param>
        void ExportExcel(List<HouseInfoModel> source, string filename);
        /// <summary>
        ///  创建房屋档案
        /// </summary>
        /// <param name="houseinfo"></param>
        /// <returns></returns>
        HouseInfo CreateHouseInfo(HouseInfo houseinfo);
        /// <summary>
        /// 更新房屋档案
        /// </summary>
        /// <param name="houseinfo"></param>
        /// <returns></returns>
        HouseInfo UpdateHouseInfo(HouseInfo houseinfo);
        /// <summary>
        /// 根据楼栋ID获取当前楼栋下有效房屋总数（不做楼栋下有效房屋编号是否重复校验）
        /// </summary>
        /// <param name="buildingId"></param>
        /// <returns></returns>
        int GetBuildingNum(Guid buildingId);
        /// <summary>
        /// 校验房屋编号是否重复（同小区）
        /// </summary>
        /// <param name="model">校验房屋档案model</param>
        /// <returns>false=表示重复；true=未重复</returns>
        bool CheckHouseNo(VerifyHouseInfoModel model);
        /// <summary>
        /// 检验银行账号是否重复
        /// </summary>
        /// <param name="bankaccount"></param>
        /// <returns></returns>
        bool CheckBankAccount(string bankaccount);
        /// <summary>
        /// 检验是否添加过联系人
        /// </summary>
        /// <param name="houseInfoId"></param>
        /// <returns></returns>
        bool CheckContact(Guid houseInfoId);
        /// <summary>
        /// 检验是否添加过物业费
        /// </summary>
        /// <param name="houseInfoId"></param>
        /// <returns></returns>
        bool CheckProperty(Guid houseInfoId);
        /// <summary>
        /// 检验是否使用重复的收费标准
        /// </summary>
        /// <param name="houseInfoId"></param>
        /// <param name="standardId"></param>
        /// <returns></returns>
        bool CheckStandard(Guid houseInfoId,Guid standardId);
        /// <summary>
        /// 房屋单元人
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="ownerId"></param>
        /// <returns></returns>
        bool CheckHouseOwner(Guid houseId, Guid ownerId);
        /// <summary>
        /// 根据楼栋Id房屋所属小区Id
        /// </summary>
        /// <param name="buildingId"></param>
        /// <returns></returns>
        Guid GetVillageIdByBuildingId(Guid buildingId);
        /// <summary>
        /// 根据房屋信息Id获取小区Id
        /// </summary>
        /// <param name="houseInfoId"></param>
        /// <returns></returns>
        Guid GetVillageIdByHouseInfoId(Guid houseInfoId);
        /// <summary>
        /// 添加房屋收费项
        /// </summary>
        /// <param name="houseChargeItemInfo"></param>
        void AddHouseChargeItemInfo(HouseChargeItemInfo houseChargeItemInfo);
        /// <summary>
        /// 添加业主
        /// </summary>
        /// <param name="ownerhouse"></param>
        void AddHouseOwner(OwnerHouse ownerhouse);
        /// <summary>
        /// 添加绑定车位
        /// </summary>
        /// <param name="parkingIds"></param>
        /// <param name="houseId"></param>
        void AddHouseParking(List<Guid> parkingIds, Guid houseId);
        /// <summary>
        /// 添加绑定仪表
        /// </summary>
        /// <param name="houseinstinfo"></param>
        void AddHouseInstInfo(HouseInstInfo houseinstinfo);
        /// <summary>
        /// 房屋仪表更改
        /// </summary>
        /// <param name="oldInstId"></param>
        /// <param name="newInstId"></param>
        /// <param name="houseId"></param>
        void HouseChangeInst(Guid oldInstId, Guid newInstId, Guid houseId);
        /// <summary>
        /// 删除车位绑定关系
        /// </summary>
        /// <param name="parkingIds"></param>
        void DeleteHouseParking(List<Guid> parkingIds);
        /// <summary>
        /// 删除房屋收费项
        /// </summary>
        /// <param name="houseChargeItemIds"></param>
        void DeleteHouseChargItem(List<Guid> houseChargeItemIds);
        /// <summary>
        /// 删除仪表绑定关系
        /// </summary>
        /// <param name="houseInstIds"></param>
        void DeleteHouseInst(List<Guid> houseInstIds);
        /// <summary>
        /// 删除业主关系
        /// </summary>
        /// <param name="houseownerId"></param>
        void DeleteHouseOwner(List<Guid> houseownerId);
        /// <summary>
        /// 根据Id获取收费标准
        /// </summary>
        /// <param name="chargstandardId"></param>
        /// <returns></returns>
        ChargStandard GetChargStandardById(Guid chargstandardId);
        /// <summary>
        /// 根据Id获取收费项
        /// </summary>
        /// <param name="chargitemId"></param>
        /// <returns></returns>
        ChargItem GetChargItemById(Guid chargitemId);
        /// <summary>
        /// 检验是否收费类型重复
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="standardId"></param>
        /// <returns></returns>
        bool CheckStandardType(Guid guid, Guid standardId);
        /// <summary>
        /// 根据小区编号获取小区信息
        /// </summary>
        /// <param name="villageNo"></param>
        /// <returns></returns>
        Village GeyVillageByVillageNo(string villageNo);
        /// <summary>
        /// 根据楼栋编号、小区Id获取楼栋信息
        /// </summary>
        /// <param name="buildingNo"></param>
        /// <param name="villageId"></param>
        /// <returns></returns>
        BuildingInfo GetBuildingInfoByBuildingInfoNo(string buildingNo, Guid villageId);
        /// <summary>
        /// 根据房屋编号、小区Id、楼栋Id获取房屋信息
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="buildingId"></param>
        /// <param name="houseNo"></param>
        /// <returns></returns>
        HouseInfo GetHouseInfoByHouseNo(Guid villageId, Guid buildingId, string houseNo);
        /// <summary>
        /// 根据字典名称获取字典项
        /// </summary>
        /// <param name="fkey"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        SysDicItem GetSysDicItemByName(string fkey, string name);
        /// <summary>
        /// 根据业主编号、小区Id获取业主
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="ownerNo"></param>
        /// <returns></returns>
        Owner GetOwnerByOwnerNo(Guid villageId, string ownerNo);
        /// <summary>
        /// 导入自动生成业主房屋关系表
        /// </summary>
        /// <param name="ownerHouse"></param>
        /// <returns></returns>
        OwnerHouse CreateOwnerHouse(OwnerHouse ownerHouse);
        /// <summary>
        /// 检验银行账号是否改变（当前账号是否法人使用）
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        bool CheckHouseContact(Guid houseId);
        /// <summary>
        /// 检验物业费是否修改
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        bool CheckHouseProperty(Guid houseId);
        /// <summary>
        /// 根据仪表编号获取仪表信息
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="instNo"></param>
        /// <returns></returns>
        InstrumentInfo GetInstrumentInfoByInstNo(Guid villageId, string instNo);
        /// <summary>
        /// 检验是否修改过仪表
        /// </summary>
        /// <param name="instId"></param>
        /// <returns></returns>
        bool CheckHouseInst(Guid instId);
        /// <summary>
        /// 创建仪表关联信息
        /// </summary>
        /// <param name="houseInstInfo"></param>
        /// <returns></returns>
        HouseInstInfo CreateHouseInstInfo(HouseInstInfo houseInstInfo);
        /// <summary>
        /// 根据车位编号和小区Id获取车位信息
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="parkingNo"></param>
        /// <returns></returns>
        Parking GetParkingByParkingNo(Guid villageId, string parkingNo);
        /// <summary>
        /// 更新车位
        /// </summary>
        /// <param name="parking"></param>
        /// <returns></returns>
        Parking UpdateParking(Parking parking);
        /// <summary>
        /// 查找操作过的房屋
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<HouseOperationModel> GetHouses(HouseOperationSelectModel model, QueryParameters paging);
        /// <summary>
        /// 根据楼栋或小区审批完的楼栋或小区更改数据创建房屋收费项
        /// </summary>
        /// <param name="houseId"></param>
        void CreateHouseItemFromBuildingOrVillage(Guid houseId);
        /// <summary>
        /// 根据收费标准获取收费标准日期
        /// </summary>
        /// <param name="standardId"></param>
        /// <returns></returns>
        HouseChargItemDateModel GetDatesByStandardId(DateTime chargeStartDate, Guid standardId);
        /// <summary>
        /// 检验是否添加过当前收费项目
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        bool CheckHouseItem(Guid guid, Guid itemId);
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        List<HouseInfoModel> GetExportDataSource(QueryHouseInfoModel query);
        /// <summary>
        /// 更新房屋欠费
        /// </summary>
        /// <param name="houseId"></param>
        void UpdateHouseInfoArrears(Guid houseId);
        /// <summary>
        /// 以房屋ID获取其欠费金额
        /// 当前到期日及之前+上可月度预计生成-交费总金额
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        decimal GetHouseArrears(Guid houseId);
        /// <summary>
        /// 更新申请单状态
        /// </summary>
        /// <param name="FlowType">工作流类型</param>
        /// <param name="ProcessId">申请单ID</param>
        /// <param name="status">状态</param>
        /// <returns></returns>
        ReturnResult<string> UpdateStateByProcessId(string FlowType, string ProcessId, EnumReviewStatus status);
        /// <summary>
        /// 更新业主收费项
        /// </summary>
        /// <param name="hciId"></param>
        /// <param name="chargeStartDate"></param>
        void UpdateHouseChargItem(Guid hciId,DateTime chargeStartDate);
        /// <summary>
        /// 获取房屋对象
        /// </summary>
        /// <param name="HouseOutId"></param>
        /// <returns></returns>
        List<HouseItem> GetHouseItem(string HouseOutId);
        /// <summary>
        /// 批量获取房屋列表信息
        /// </summary>
        /// <param name="houseOutIds"></param>
        /// <returns></returns>
        List<HouseItem> GetHouseItems(List<string> houseOutIds);
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        SysOrg GetOrgByhouseId(Guid houseId);
        /// <summary>
        /// 增量数据
        /// </summary>
        /// <returns></returns>
        HouseLoadInfoModel LoadHouseInfo();
        /// <summary>
        /// 设置是否可以修改建面
        /// </summary>
        /// <returns></returns>
        bool IsModifyHouseArea();
        /// <summary>
        /// 楼栋信息
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        BuildingInfo GetBuildInfo(Guid houseId);
        /// <summary>
        /// 欠费记录-redis
        /// </summary>
        /// <param name="houseArrearsListRedisModel"></param>
        void AddHouseArrearsRedisList(List<HouseArrearsListRedisModel> houseArrearsListRedisModel);
        //获取收费项数据
        List<ChargItemsModel> GetChargItems(string HouseOutId);
        //获取收费项数据
        List<ChargItemsModel> GetPosChargItems(string HouseOutId);
        /// <summary>
        /// 改变房屋的审批状态后更新基础数据信息表
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        DRAVOLIA.Fee.Entity.Report.BaseDataCollection changeBaseHouse(Guid houseId);
    }
}
