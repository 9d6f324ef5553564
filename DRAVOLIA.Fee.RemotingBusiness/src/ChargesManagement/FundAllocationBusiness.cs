/*
 * A client-side proxy for fund allocation operations: each method passes an operation name,
 * optionally with query-string values, and an optional body object to the inherited Request call,
 * then returns its typed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(DRAVOLIA.Fee.IBusiness.ChargesManagement.IFundAllocationBusiness))]
    public class FundAllocationBusiness : CommonRepository<DRAVOLIA.Fee.Entity.Charges.FundAllocation>, DRAVOLIA.Fee.IBusiness.ChargesManagement.IFundAllocationBusiness
    { 
        public FundAllocationBusiness() 
        { 
            ClassName = "FundAllocationBusiness"; 
        }

        public IQueryable<DRAVOLIA.Fee.Entity.Charges.FundAllocation> BaseAllNotDeleted()
        {
            // The whole list is fetched first, and AsQueryable wraps it in memory, so callers'
            // LINQ filters run locally.
            return  this.Request<List<DRAVOLIA.Fee.Entity.Charges.FundAllocation>>("BaseAllNotDeleted").AsQueryable();
        }

        public DRAVOLIA.Fee.Entity.Charges.FundAllocation AddFundAllocation(DRAVOLIA.Fee.Entity.Charges.FundAllocation saveModels)
        {
            return this.Request<DRAVOLIA.Fee.Entity.Charges.FundAllocation>("AddFundAllocation", saveModels);
        }

        public void AddSaveFundAllocation(DRAVOLIA.Fee.Model.Charges.SaveFundAllocation saveModels)
        {
            this.Request("AddSaveFundAllocation", saveModels);
        }
        /// <summary>
        /// 获得未回写成功且时间段内的票据(入账时间或修改时间)
        /// </summary>
        public List<DRAVOLIA.Fee.Model.Charges.FundAllocationRequest> SelectAllReceipt(DateTime start, DateTime end, string biType)
        {
            // start and end use DateTime's current-culture default format, and the single quotes
            // around biType become part of the query text.
            return this.Request<List<DRAVOLIA.Fee.Model.Charges.FundAllocationRequest>>(string.Format("SelectAllReceipt?start={0}&end={1}&biType='{2}'", start, end, biType));
        }
        /// <summary>
        /// 回写票据使用数量
        /// </summary>
        public void WritebackReceipt(List<DRAVOLIA.Fee.Model.Charges.FundAllocationRequest> list, bool IsSuccess, string biType)
        {
            // IsSuccess is formatted as True or False, while the list is sent as the body.
            this.Request(string.Format("WritebackReceipt?IsSuccess={0}&biType='{1}'", IsSuccess, biType), list);
        }
    }
}
