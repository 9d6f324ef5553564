/*
 * Reads navigation groups through the inherited Request. GetGroupsByUserRole sends a bare action
 * name, with no user or role argument, and returns the groups as a list.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System.Nav;
using DRAVOLIA.Fee.IBusiness.System.Nav;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.System.Nav
{
    /// <summary>
    /// 导航分组类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(ISysNavGroupBusiness))]
    public class SysNavGroupBusiness : CommonRepository<SysNavGroup>, ISysNavGroupBusiness
    {
        public SysNavGroupBusiness()
        {
            this.ClassName = "SysNavGroupBusiness";
        }

        #region SysNavGroup自定义方法实现
        public List<SysNavGroup> GetGroupsByUserRole()
        {
            // No argument is sent at all. Any user or role filtering is not expressed in this
            // call.
            return this.Request<List<SysNavGroup>>("GetGroupsByUserRole");
        }
        #endregion
    }
}
