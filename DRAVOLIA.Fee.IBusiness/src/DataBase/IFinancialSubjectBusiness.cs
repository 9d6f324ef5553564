using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 类名：IFinancialSubject
    /// 描述：FinancialSubject的业务契约
    /// </summary>
    public interface IFinancialSubjectBusiness : ICommonRepository<FinancialSubject>
    {
        /// <summary>
        /// 批量物理删除
        /// </summary>
        /// <param name="ids">主键组</param>
        void DeleteByIds(List<Guid> ids);

        /// <summary>
        /// 获取[财务科目] 离散条件查询分页结果集 DTO
        /// </summary>
        /// <param name="dto">查询条件对象</param>
        /// <param name="paging">分页条件</param>
        /// <returns></returns>
        DataGrid<FinancialSubject> GetDataSource(FinancialSubject dto, QueryParameters paging);

        /// <summary>
        /// 获取 [财务科目] 的导出数据集(离散条件过滤)
        /// </summary>
        /// <param name="dto">查询条件对象</param>
        /// <returns></returns>
        List<FinancialSubject> GetExportDataSource(FinancialSubject dto);
    }
}
