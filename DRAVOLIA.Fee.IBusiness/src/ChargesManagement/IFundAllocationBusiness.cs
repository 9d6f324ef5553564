using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 资金调拨查询
    /// </summary>
    public interface IFundAllocationBusiness : ICommonRepository<FundAllocation>
    {
        /// <summary>
        /// 获取 资金调拨查询
        /// </summary>
        /// <returns></returns>
        IQueryable<FundAllocation> BaseAllNotDeleted();
        /// <summary>
        /// Returns the saved entity, so the caller can read values set while saving.
        /// </summary>
        FundAllocation AddFundAllocation(FundAllocation saveModels);
        void AddSaveFundAllocation(SaveFundAllocation saveModels);

        /// <summary>
        /// 传给第三方
        /// </summary>
        /// <param name="start">开始日期</param>
        /// <param name="end">结束日期</param>
        /// <param name="biType">单据类型</param>
        /// <returns></returns>
        List<FundAllocationRequest> SelectAllReceipt(DateTime start, DateTime end, string biType);


        /// <summary>
        /// Code-0
        /// </summary>
        /// <param name="list">list</param>
        /// <param name="IsSuccess">是否成功</param>
        /// <param name="biType">单据类型</param>
        void WritebackReceipt(List<FundAllocationRequest> list, bool IsSuccess, string biType);
    }
}
