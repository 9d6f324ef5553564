using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 预存款信息
    /// </summary>
    public interface IPrepaymentInfoBusiness : ICommonRepository<PrepaymentInfo>
    {
        /// <summary>
        /// 根据房屋Id获取预存款信息
        /// </summary>
        /// <param name="houseId">房屋Id</param>
        /// <returns></returns>
        PrepaymentInfo GetPrepaymentInfoByHouseId(Guid houseId);
        /// <summary>
        /// 根据查询条件获取预存款列表
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="prepaymentInfoModel"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<PrepaymentInfoModel> GetDataSource(string loginName, PrepaymentInfoModel prepaymentInfoModel, QueryParameters paging);
        /// <summary>
        /// 预存款调账
        /// </summary>
        /// <param name="prepayReAssignedRequst">预存款调账请求</param>
        void PrepayReAssigned(PrepayReAssignedRequst prepayReAssignedRequst);
        /// <summary>
        /// 根据预存款记录Id获取预存款记录
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <param name="preInfoId">预存款记录Id</param>
        /// <param name="prepaymentInfoModel">预存款查询条件</param>
        /// <returns></returns>
        PrepaymentInfoModel GetPrepaymentInfoModelByModel(string loginName,Guid preInfoId,PrepaymentInfoModel prepaymentInfoModel);

        /// <summary>
        /// 根据预存款信息主表Id获取预存款记录
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="preInId"></param>
        /// <param name="prepaymentInfoModel"></param>
        /// <returns></returns>
        PrepaymentInfoModel GetPrepaymentInfoModelByPreInId(string loginName, Guid preInId, PrepaymentInfoModel prepaymentInfoModel);

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="prepaymentInfoModel"></param>
        /// <returns></returns>
        string GetExportDataSource(PrepaymentInfoModel prepaymentInfoModel);
    }
}
