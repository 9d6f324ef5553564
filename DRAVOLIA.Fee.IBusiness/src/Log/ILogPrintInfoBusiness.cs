/*
 * Adds to the LogPrintInfo repository one call that writes a log entry from a PrintInfo and a
 * string value.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Entity.DataBase;


namespace DRAVOLIA.Fee.IBusiness.Log
{
    public interface ILogPrintInfoBusiness : ICommonRepository<LogPrintInfo>
    {
        void CreatLog(PrintInfo printinfo, string value);

    }


}
