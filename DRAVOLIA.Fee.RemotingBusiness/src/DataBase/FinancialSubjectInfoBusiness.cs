/*
 * Reads, bulk-creates and deletes financial-subject detail rows through the Request method
 * inherited from CommonRepository<FinancialSubjectInfo>, once ClassName has been set in the
 * constructor. Lists go as a second argument, and the subject id is written into the operation
 * string.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IFinancialSubjectInfoBusiness))]
    public class FinancialSubjectInfoBusiness : CommonRepository<FinancialSubjectInfo>, IFinancialSubjectInfoBusiness
    {
        public FinancialSubjectInfoBusiness()
        {
            ClassName = "FinancialSubjectInfoBusiness";
        }
        public List<FinancialSubjectInfo> AllFSInfo()
        {
            return Request<List<FinancialSubjectInfo>>("AllFSInfo");
        }

        public void CreateList(List<FinancialSubjectInfo> list)
        {
            // The whole list goes as one argument in a single call rather than one call per row.
            Request("CreateList",list);
        }
        /// <summary>
        /// 根据财务科目编号获得相应的副表信息列表
        /// </summary>
        public List<FinancialSubjectInfo> GetInfosByID(Guid id)
        {
            return Request<List<FinancialSubjectInfo>>(string.Format("GetInfosByID?id={0}", id));
        }

        public void DeleteFinancialSubjectInfos(Guid id)
        {
            // Takes one subject id, not a list of detail ids.
            Request(string.Format("DeleteFinancialSubjectInfos?id={0}", id));
        }
    }
}
