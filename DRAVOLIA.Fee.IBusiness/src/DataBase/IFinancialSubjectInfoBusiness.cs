/*
 * Declares the contract for financial-subject info rows: reading all of them, creating a whole
 * list in one call, and reading or deleting the rows that belong to one financial subject id.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 类名：IFinancialSubjectInfoBusiness
    /// 描述：FSInfo的业务契约
    /// </summary>
    public interface IFinancialSubjectInfoBusiness : ICommonRepository<FinancialSubjectInfo>
    {
        List<FinancialSubjectInfo> AllFSInfo();

        void CreateList(List<FinancialSubjectInfo> list);

        List<FinancialSubjectInfo> GetInfosByID(Guid id);

        /// <summary>
        /// 根据FSId删除FSInfo
        /// </summary>
        /// <param name="id"></param>
        void DeleteFinancialSubjectInfos(Guid id);
    }
}
