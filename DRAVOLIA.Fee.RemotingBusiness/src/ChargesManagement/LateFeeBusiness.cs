/*
 * Forwards a late-fee calculation for one receivable of one house through the inherited Request
 * helper and returns the bool it yields. No calculation happens in this class.
 */
using System;
using System.Data.Entity;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 滞纳金业务层
    /// </summary>
    [RegistAttribute(Type = typeof(ILateFeeBusiness))]
    public class LateFeeBusiness : CommonRepository<LateFeeInfo>, ILateFeeBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public LateFeeBusiness()
        {
            ClassName = "LateFeeBusiness";
        }

        /// <summary>
        /// 通过计算滞纳金
        /// </summary>
        /// <param name="receivableID"></param>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public bool CreateLateFeeById(Guid receivableID, Guid houseId)
        {
            // Both Guids go into the query string in hyphenated form. Because both parameters are
            // Guid, swapping receivableID and houseId at a call site would still compile, so
            // argument order matters.
            return Request<bool>(string.Format("CreateLateFeeById?receivableID={0}&houseId={1}",receivableID,houseId));
        }
    }
}
