/*
 * A client-side implementation of IAutomaticCalculationChargeBusiness with no logic of its own.
 * Each method forwards its arguments through the inherited Request helper under an action name
 * that matches the method name, and returns nothing. The constructor sets ClassName before any
 * call is made.
 */
using System;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 自动核算费用信息
    /// </summary>
    [RegistAttribute(Type = typeof(IAutomaticCalculationChargeBusiness))]
    public class AutomaticCalculationChargeBusiness : CommonRepository<TempChargeInfo>, IAutomaticCalculationChargeBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AutomaticCalculationChargeBusiness()
        {
            // ClassName is set once per instance, so it is in place before any Request call below.
            ClassName = "AutomaticCalculationChargeBusiness";
        }

        /// <summary>
        /// 重新核算某条费用
        /// </summary>
        /// <param name="houseId">房Id</param>
        /// <param name="ItemId">费项Id</param>
        /// <param name="standardId">收费标准Id</param>

        public void ReCostCalculation(Guid houseId, Guid ItemId, Guid standardId)
        {
            // The three Guids are written into a query string in their default hyphenated form.
            // The order of the values is fixed by the format placeholders.
            Request(string.Format("ReCostCalculation?houseId={0}&ItemId={1}&standardId={2}",houseId,ItemId,standardId));
        }

        public void BatchCalculationHouse(global::System.Collections.Generic.List<Guid> houseIds)
        {
            // The list goes to Request as an argument object instead of into the action string.
            // This method does not check it, so an empty or null list is passed on as is.
            Request("BatchCalculationHouse", houseIds);
        }
    }
}
