/*
 * Request and row models for choosing charge items. The request carries a village id and the item
 * ids to leave out; each row carries an item id, its name and a fee, all nullable.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
   public class RequstCoooseChargItems
    {
      /// <summary>
      /// 小区Id
      /// </summary>
        public Guid  villageId{get;set;}
      /// <summary>
      /// 忽略的张收费项的id。
      /// 已经分配的收费项id不显示
      /// </summary>
      public  List<Guid> ingoreIds { get; set; }
    }
   public class ChargItemsModel
   {
       public Guid?ItemId { get; set; }
       public string ItemName { get; set; }
       public decimal? Fee { get; set; }
   }
}
