/*
 * Declares the LogReturnDish contract. Go-out and check calls are keyed by village id and an
 * EnumGoDishState. Paged grid, single-record, file, cancel and return calls are keyed by record
 * id. It also has upload-log creation and a builder for a Redis list model.
 */
using System;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Redis.Model;
namespace DRAVOLIA.Fee.IBusiness.Log
{
    public interface ILogReturnDishBusiness : ICommonRepository<LogReturnDish>
    {
        /// <summary>
        /// GoOutDish returns a bool and GetOutDish a string for the same village and state
        /// arguments.
        /// </summary>
        bool GoOutDish(Guid villageId, DRAVOLIA.Fee.Entity.Enums.EnumGoDishState goDishState);
        string GetOutDish(Guid villageId, DRAVOLIA.Fee.Entity.Enums.EnumGoDishState goDishState);
        bool CheckIsOut(Guid villageId);
        DataGrid<LogReturnDishSelectModel> GetDataSource(LogReturnDishWhereModel model, QueryParameters paging);
        LogReturnDishModel GetModelById(Guid id);

        /// <summary>
        /// There are two file calls for a record: one takes a temp string and the other an int
        /// state.
        /// </summary>
        string GetOutDishFileString(Guid id, string temp);
        string GetOutDishFile(Guid id, int state);
        void CancelDish(Guid id);

        void ReturnDish(Guid id);

        /// <summary>
        /// The result is a nullable Guid, so callers must handle the case where no village id comes
        /// back.
        /// </summary>
        Guid? GetVillageId(Guid id);
        bool CheckIsReturn(Guid ID);

        LogReturnDishSelectModel GetErrorDishById(Guid id);
        DishUpLog CreateUpLog(DishUpLog log);
        /// <summary>
        /// Combines a SysDicItem, a DishUpLog and a LogReturnDish into one
        /// ReturnDishListRedisModel.
        /// </summary>
        ReturnDishListRedisModel ReturnDish_Redis(Entity.System.SysDicItem dicMethod, Entity.DataBase.DishUpLog dishLog, Entity.Log.LogReturnDish logReturnDish);
    }
}
