/*
 * Print template client that forwards each operation to Request from CommonRepository<PrintInfo>,
 * after the constructor sets ClassName. Models and lists go as payloads, and scalar inputs such as
 * a name, page, type, path or organisation id are written into query strings with string.Format.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.Print;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IPrintInfoBusiness))]
    public class PrintInfoBusiness : CommonRepository<PrintInfo>, IPrintInfoBusiness
    {
        public PrintInfoBusiness()
        {
            this.ClassName = "PrintInfoBusiness";
        }

        public PrintInfo CreateInfo(PrintModel model)
        {
            return this.Request<PrintInfo>("CreateInfo", model);
        }

        public DataGrid<PrintInfo> GetDataSource(string name, arvato.WebFrame.Infrastructure.Data.QueryParameters paging)
        {
            return this.Request<DataGrid<PrintInfo>>("GetDataSource", new { name, paging });
        }

        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public List<PrintInfo> GetPrintInfo(EnumPrintPage page)
        {
            // Formatting an enum through {0} writes its member name, not its numeric value, so the
            // page parameter carries the name of the EnumPrintPage member.
            return this.Request<List<PrintInfo>>(string.Format("GetPrintInfo?page={0}", page));
        }

        public bool CheckName(string name)
        {
            return Request<bool>(string.Format("CheckName?name={0}", name));
        }

        public void UpdateInfo(PrintModel model)
        {
            // string.Format with no arguments returns the text as is, so the action name is just
            // UpdateInfo, and the model is the payload.
            this.Request(string.Format("UpdateInfo"), model);
        }


        public string ExcelDataImport(int type, string path)
        {
            // type is written as plain decimal digits and path is inserted as given after path=,
            // so the result string comes from Request<string>.
            return Request<string>(string.Format("ExcelDataImport?type={0}&path={1}", type, path));
        }

        public string GetUrl(string orgid, string rdlcName)
        {
            return Request<string>(string.Format("GetUrl?orgid={0}&rdlcName={1}",orgid,rdlcName));
        }
    }
}
