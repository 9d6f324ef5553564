/*
 * Plain data classes for a result envelope: a status string, numeric code, message and error text
 * wrapping one page of employee rows with paging counts.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Css
{
    /// <summary>
    /// Same envelope as VillageProjectResult, but its rows are RowsEItem.
    /// </summary>
    public class VillageEmployeeResult
    {
        public string result { get; set; }

        public int resCode { get; set; }

        public string resMsg { get; set; }

        /// <summary>
        /// No constructor sets this, so it stays null until assigned.
        /// </summary>
        public DataEResult data { get; set; }

        public string errors { get; set; }
    }

    public class DataEResult
    {
        public int page { get; set; }

        public int pageSize { get; set; }

        /// <summary>
        /// The list is never created here; readers must handle null rows.
        /// </summary>
        public List<RowsEItem> rows { get; set; }

        public int rowTotal { get; set; }

        public int pageTotal { get; set; }
    }

    /// <summary>
    /// 员工行
    /// </summary>
    public class RowsEItem
    {
    }
}
