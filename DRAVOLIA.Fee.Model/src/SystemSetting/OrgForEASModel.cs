/*
 * An organisation is an OrgCode and OrgName pair. OrgBaseData wraps a list of them together with a
 * separately set Count.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    public class OrgForEASModel
    {
        /// <summary>
        /// 组织编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string OrgName { get; set; }
    }
    public class OrgBaseData
    {
        public int Count { get; set; }

        public List<OrgForEASModel> OrgForEasModels { get; set; }
    }  
}
