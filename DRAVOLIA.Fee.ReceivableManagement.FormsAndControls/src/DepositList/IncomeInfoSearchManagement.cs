/*
 * Binds the shared selectable income-detail list to the deposit query. Each page comes from
 * GetDataSourceDeposit with an empty filter model and the grid's paging parameters, and the
 * checked rows are returned typed as IncomeInfoDespositModel.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    /// <summary>
    /// 缴存单选择缴费明细
    /// </summary>
    public class IncomeInfoSearchManagement : IncomeInfoSelectList<IncomeInfoDespositModel>
    {
        private static readonly Lazy<IIncomeInfoBusiness> _business = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();

        public IncomeInfoSearchManagement()
            : base(paging => _business.Value.GetDataSourceDeposit(new IncomeInfoDespositModel(), paging))
        {
        }

        public List<IncomeInfoDespositModel> GetSelectedIncomeInfoDespositModelList()
        {
            return GetSelected();
        }
    }
}
