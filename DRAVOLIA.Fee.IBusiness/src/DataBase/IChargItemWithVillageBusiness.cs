/*
 * Declares the contract for linking charge items to a village. It covers reading the item ids
 * already chosen, choosing items from a request model, and updating or reading a custom alias per
 * item.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IChargItemWithVillageBusiness : ICommonRepository<ChargItemWithVillage>
    {
        /// <summary>
        /// 获取小区已设收费项目 
        /// </summary>
        /// <returns></returns>
        List<Guid> GetChooseItemIds();

        /// <summary>
        /// 选择收费项目
        /// </summary>
        /// <returns></returns>
        bool ChooseChargItem(RequstCoooseChargItems model);

        /// <summary>
        /// Takes the whole link entity, while GetChargItemAlias reads an alias back from an item id
        /// alone, with no village argument in either signature.
        /// </summary>
        void UpdateChargItemAlias(ChargItemWithVillage model);
        /// <summary>
        /// 获取小区已选的订制名
        /// </summary>
        /// <param name="itemId">收费项目编号</param>
        /// <returns></returns>
        string GetChargItemAlias(Guid itemId);
    }
}
