/*
 * Ties HouseChargeCycleInfo to CommonRepository<HouseChargeCycleInfo> and names the class in
 * ClassName; it adds no operations, so callers use only members that the base class provides.
 */
using System;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IHouseChargeCycleInfoBusiness))]
    public class HouseChargeCycleInfoBusiness : CommonRepository<HouseChargeCycleInfo>, IHouseChargeCycleInfoBusiness
    {
        public HouseChargeCycleInfoBusiness()
        {
            ClassName = "HouseChargeCycleInfoBusiness";
        }
    }
}
