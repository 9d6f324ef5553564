using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.Print;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Contract for print templates. CheckName guards against duplicate template names and should
    /// be called before CreateInfo or UpdateInfo. GetPrintInfo filters templates by the page enum
    /// they belong to. ExcelDataImport takes an integer import type and a file path and returns its
    /// result as a string, and GetUrl builds a report address from an organisation id and a report
    /// definition name.
    /// </summary>
    public interface IPrintInfoBusiness:ICommonRepository<PrintInfo>
    {
        /// <summary>
        /// 打印对象模板设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        PrintInfo CreateInfo(PrintModel model);

        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="name">模板名</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<PrintInfo> GetDataSource(string name, QueryParameters paging);

        /// <summary>
        /// 批量删除项目
        /// </summary>
        /// <param name="ids"></param>
        void DeleteByIds(List<Guid> ids);

        /// <summary>
        /// 获取模板列表数据
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        List<PrintInfo> GetPrintInfo(EnumPrintPage page);
        /// <summary>
        /// 检查模板名是否重复
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool CheckName(string name);
        /// <summary>
        ///  模板编辑
        /// </summary>
        /// <param name="model"></param>
        void UpdateInfo(PrintModel model);

        /// <summary>
        /// 导入BDF
        /// </summary>
        /// <returns></returns>
        string ExcelDataImport(int type, string path);

        /// <summary>
        /// 床头卡打印
        /// </summary>
        /// <param name="orgid"></param>
        /// <param name="rdlcName"></param>
        /// <returns></returns>
        string GetUrl(string orgid, string rdlcName);
    }
}
