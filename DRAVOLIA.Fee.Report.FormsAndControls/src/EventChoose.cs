using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Report.FormsAndControls.PaySummary
{
    /// <summary>SearchDialog's choice: the ticked IDs, their names and the search text.</summary>
    public delegate void EventChoose(List<Guid> ids, List<string> names, string search);
}

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears
{
    /// <summary>SingleTreeChooseDialog's choice: the chosen node's ID and name.</summary>
    public delegate void EventChoose(Guid SelectedID, string SelectedText);
}

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrearsNew
{
    /// <summary>SingleTreeChooseDialog's choice: the chosen node's ID and name.</summary>
    public delegate void EventChoose(Guid SelectedID, string SelectedText);
}
