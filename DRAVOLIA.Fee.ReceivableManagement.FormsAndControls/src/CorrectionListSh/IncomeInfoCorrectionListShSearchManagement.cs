/*
 * Binds the shared selectable income-detail list to the correction-list query. Each page comes
 * from GetDataSourceCorrectionList with an empty filter model and the grid's paging parameters,
 * and the chosen rows come back typed as IncomeInfoCorrectionListModel.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
    /// <summary>
    /// 更正单选择缴费明细
    /// </summary>
    public class IncomeInfoCorrectionListShSearchManagement : IncomeInfoSelectList<IncomeInfoCorrectionListModel>
    {
        /// <summary>
        /// Static and lazy, so all instances share one service, resolved at the first page fetch.
        /// </summary>
        private static readonly Lazy<IIncomeInfoBusiness> _business = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();

        public IncomeInfoCorrectionListShSearchManagement()
            : base(paging => _business.Value.GetDataSourceCorrectionList(new IncomeInfoCorrectionListModel(), paging))
        {
        }

        public List<IncomeInfoCorrectionListModel> GetSelectedIncomeInfoDespositModelList()
        {
            return GetSelected();
        }
    }
}
