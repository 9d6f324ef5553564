/*
 * Generic repository over DTO entities: queries return IQueryable for further filtering, and both
 * deletes default to logical deletion unless logicDelete is false.
 */
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.IBusiness
{
    /// <summary>
    /// 通用的操作仓储接口
    /// </summary>
    public interface ICommonRepository<T> where T : DTO, new()
    {
        IQueryable<T> All();

        IQueryable<T> AllDeleted();

        IQueryable<T> AllNotDeleted();

        int Count();

        T Create(T t);

        void Delete(T t, bool logicDelete = true);

        void DeleteById(object id, bool logicDelete = true);

        T GetDtoById(object id);

        T Update(T t);
    }
}
