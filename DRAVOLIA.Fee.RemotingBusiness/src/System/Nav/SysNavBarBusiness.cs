/*
 * Reads navigation bar entries through the inherited Request. Either lookup puts a Guid into the
 * query string and receives a list of SysNavBar. GetSysNavBarByGroupId wraps its list as an
 * IQueryable. GetSysNavBarByUserRole returns the list as is.
 */
using System;
using System.Linq;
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
    /// 菜单实体类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(ISysNavBarBusiness))]
    public class SysNavBarBusiness : CommonRepository<SysNavBar>, ISysNavBarBusiness
    {
        public SysNavBarBusiness()
        {
            this.ClassName = "SysNavBarBusiness";
        }

        #region SysNavBar自定义方法实现
        public IQueryable<SysNavBar> GetSysNavBarByGroupId(Guid id)
        {
            // The list is fully received before AsQueryable. Any further LINQ on the result runs
            // in memory over that list. A null list would make AsQueryable throw
            // ArgumentNullException.
            return this.Request<List<SysNavBar>>(String.Format("GetSysNavBarByGroupId?id={0}", id)).AsQueryable();
        }
        public List<SysNavBar> GetSysNavBarByUserRole(Guid groupId)
        {
            // This method returns a plain list, unlike the IQueryable lookup above, so callers get
            // a materialized collection.
            return this.Request<List<SysNavBar>>(String.Format("GetSysNavBarByUserRole?groupId={0}", groupId));
        }
        #endregion
    }
}
