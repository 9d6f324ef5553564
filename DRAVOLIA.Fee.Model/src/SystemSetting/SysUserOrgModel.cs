/*
 * Organisation row for a user: the org's ID, name, non-nullable parent Guid, path and code, plus
 * userOrgId.
 */
using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    public class SysUserOrgModel
    {

        public Guid ID { set; get; }
       
        public string Name { set; get; }

        public Guid ParentId { set; get; }

        public string Path { set; get; }

        public string OrgCode { set; get; }

        public Guid userOrgId { set; get; }
    }
}
