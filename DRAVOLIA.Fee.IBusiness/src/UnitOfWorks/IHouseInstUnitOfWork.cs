/*
 * Narrow unit of work that exposes only the house, house-meter relation and meter services, using
 * lower-case member names.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.DataBase;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    public interface IHouseInstUnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// 房屋信息业务处理接口
        /// </summary>
        IHouseInfoBusiness houseInfoBusiness { get; }
        /// <summary>
        /// 房屋仪表关系业务处理接口
        /// </summary>
        IHouseInstInfoBusiness houseInstInfoBusiness { get; }
        /// <summary>
        /// 仪表信息业务处理接口
        /// </summary>
        IInstrumentInfoBusiness instrumentInfoBusiness { get; }
    }
}
