/*
 * Extends ICommonRepository for PrintXYInfo records with GetXYinfos, which returns a list of them
 * for one Guid.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IPrintXYInfoBusiness : ICommonRepository<PrintXYInfo>
    {
        List<PrintXYInfo> GetXYinfos(Guid id);
    }
}
