/*
 * Groups a list of IncomeInModel rows and a list of IncomeOutModel rows. Both lists are null until
 * assigned.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 收入的类Model
    /// </summary>
    public class IncomeModel
    {
        public List<IncomeInModel> incomeInModels { get; set; }
        public List<IncomeOutModel> incomeOutModels { get; set; }

    }
}
