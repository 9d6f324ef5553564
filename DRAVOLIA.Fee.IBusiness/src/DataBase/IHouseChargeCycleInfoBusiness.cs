using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 房屋收费周期接口
    /// </summary>
    public interface IHouseChargeCycleInfoBusiness : ICommonRepository<HouseChargeCycleInfo>
    {
    }
}
