using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
   /// <summary>
   /// Repository contract for charge items attached to a meter. Before InstAddChargeItem, callers
   /// can use CheckChargeItem and CheckChargeStandard to detect an item or standard already
   /// attached to the same meter. GetChargItem and GetIsCanEableChargItem both feed the item
   /// drop-down, with the second limited by name to items that can be enabled.
   /// </summary>
   public interface IInstChargeItemBusiness : ICommonRepository<InstChargeItemInfo>
    {
        /// <summary>
        /// 获取房屋保存时的收费项的下拉菜单选择项
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetChargItem();
       /// <summary>
        /// 获取房屋保存时的收费项的下拉菜单选择项
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetIsCanEableChargItem();
        /// <summary>
        /// 检查仪表是否添加过
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        bool CheckChargeItem(Guid instId, Guid itemId);
        /// <summary>
        /// 检验是否使用重复的收费标准
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="itemId"></param>
        /// <param name="standardId"></param>
        /// <returns></returns>
        bool CheckChargeStandard(Guid instId, Guid itemId, Guid standardId);
        /// <summary>
        /// 添加仪表收费项目
        /// </summary>
        /// <param name="instChargeItemInfo"></param>
        void InstAddChargeItem(InstChargeItemInfo instChargeItemInfo);
        /// <summary>
        /// 删除库表收费项目
        /// </summary>
        /// <param name="lst"></param>
        void DeleteInstChargItem(List<Guid> lst);
        /// <summary>
        /// 获取仪表费用
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<HouseChargeItemModel> GetInstChargeDataSource(Guid instId, QueryParameters paging);

    }
}
