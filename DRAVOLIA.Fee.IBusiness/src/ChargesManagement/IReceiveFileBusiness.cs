/*
 * Declares the repository for ReceiveFile records. A paged grid uses a ReceiveFile as its filter
 * object, and records can be looked up by their own id or by a receive id. Two void operations,
 * CreateReceiveFileModel and DesCreateReceiveFileModel, each take a ReceiveFile.
 */
using System;
using DRAVOLIA.Fee.Model.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IReceiveFileBusiness : ICommonRepository<ReceiveFile>
    {
        IQueryable<ReceiveFile> BaseAllNotDeleted();
        DataGrid<ReceiveFile> GetDataSource(ReceiveFile model, QueryParameters paging);
        ReceiveFile GetReceiveFileModelById(Guid id);
        ReceiveFile GetReceiveFileModelByReceiveId(Guid receiveId);
        void CreateReceiveFileModel(ReceiveFile receiveFileModel);
        void DesCreateReceiveFileModel(ReceiveFile receiveFileModel);
    }
}
