/*
 * Owner number and name pairs, and a wrapper that holds a Count beside the list. Count is set
 * separately and need not equal the list length.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 业主EAS传值格式
    /// </summary>
    public class OwnerForEAS
    {
        public string OwnerNo { get; set; }

        public string OwnerName { get; set; }
    }

    /// <summary>
    /// 业主EAS传值格式
    /// </summary>
    public class OwnnerBaseData
    {
        public int Count { get; set; }

        public List<OwnerForEAS> OwnerForEass { get; set; }
    }
}
