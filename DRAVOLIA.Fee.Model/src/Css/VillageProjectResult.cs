/*
 * Response shape for a paged query of organisation rows. VillageProjectResult holds a result
 * string, an int resCode, resMsg, errors text and a DataResult that carries the paging counts and
 * a list of RowsItem. Each RowsItem keeps its extend as object. No field in this file refers to
 * Extend or ExtendV.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Css
{
    public class Extend
    {
        public string chargeTypeText { get; set; }

        public string chargeTypeCode { get; set; }

        public string cwStatus { get; set; }

        public string cwOverDate { get; set; }
    }

    /// <summary>
    /// Each property and tag is a Text and Code string pair: tags run from first to sixth and
    /// properties from first to third, alongside intelligent property and project level.
    /// </summary>
    public class ExtendV
    {
        public string intelligentPropertyText { get; set; }

        public string intelligentPropertyCode { get; set; }

        public string firstPropertyText { get; set; }

        public string firstPropertyCode { get; set; }

        public string secondPropertyText { get; set; }

        public string secondPropertyCode { get; set; }

        public string thirdPropertyText { get; set; }

        public string thirdPropertyCode { get; set; }

        public string firstTagText { get; set; }

        public string firstTagCode { get; set; }

        public string secondTagText { get; set; }

        public string secondTagCode { get; set; }

        public string thirdTagText { get; set; }

        public string thirdTagCode { get; set; }

        public string fourthTagText { get; set; }

        public string fourthTagCode { get; set; }

        public string fifthTagText { get; set; }

        public string fifthTagCode { get; set; }

        public string sixthTagText { get; set; }

        public string sixthTagCode { get; set; }

        public string projectLevelText { get; set; }

        public string projectLevelCode { get; set; }

        public string status { get; set; }

        public string overDate { get; set; }
    }

    public class RowsItem
    {
        public string id { get; set; }

        public string parentid { get; set; }

        public string mainOrgId { get; set; }

        public string orgCode { get; set; }

        public string corpCode { get; set; }

        public string orgName { get; set; }

        /// <summary>
        /// orgLevel and organizationType are ints and read 0 when absent, whereas the string fields
        /// stay null.
        /// </summary>
        public int orgLevel { get; set; }

        public string orgType { get; set; }

        public int organizationType { get; set; }

        public string enableStatus { get; set; }

        public string path { get; set; }

        /// <summary>
        /// Declared as object rather than Extend or ExtendV, so its content must be converted
        /// before any typed field can be read.
        /// </summary>
        public object extend { get; set; }
    }

    /// <summary>
    /// page, pageSize, rowTotal and pageTotal are independent ints, and nothing here derives one
    /// from the others. For example, 45 rows at 20 per page need a pageTotal of 3, and the sender
    /// must supply that value.
    /// </summary>
    public class DataResult
    {
        public int page { get; set; }

        public int pageSize { get; set; }

        public List<RowsItem> rows { get; set; }

        public int rowTotal { get; set; }

        public int pageTotal { get; set; }
    }

    public class VillageProjectResult
    {
        public string result { get; set; }

        public int resCode { get; set; }

        public string resMsg { get; set; }

        public DataResult data { get; set; }

        public string errors { get; set; }
    }
}
