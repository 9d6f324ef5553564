/*
 * Passes village-level charge-item choices and aliases through the Request method inherited from
 * CommonRepository<ChargItemWithVillage>, after the constructor names the class in ClassName.
 * Model objects go as a second argument, while the item id for the alias lookup is written into
 * the operation string.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IChargItemWithVillageBusiness))]
    public class ChargItemWithVillageBusiness : CommonRepository<ChargItemWithVillage>, IChargItemWithVillageBusiness
    {
        public ChargItemWithVillageBusiness()
        {
            ClassName = "ChargItemWithVillageBusiness";
        }

        public bool ChooseChargItem(RequstCoooseChargItems model)
        {
            return Request<bool>("ChooseChargItem", model);
        }

        public void UpdateChargItemAlias(ChargItemWithVillage model)
        {
            Request("UpdateChargItemAlias", model);
        }

        public List<Guid> GetChooseItemIds()
        {
            // No village or user argument is passed; the call carries only the operation name.
            return Request<List<Guid>>("GetChooseItemIds");
        }

        public string GetChargItemAlias(Guid itemId)
        {
            // The id is formatted into the "{0}" template before the call.
            return Request<string>(string.Format("GetChargItemAlias?id={0}", itemId));
        }
    }
}
