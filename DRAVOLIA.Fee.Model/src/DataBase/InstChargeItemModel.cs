/*
 * Links one instrument id to a charge item id and a standard id.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
   public class InstChargeItemModel
    {
        public Guid InstId { get; set; }
        public Guid StandardId { get; set; }
        public Guid ItemId { get; set; }
    }
}
