/*
 * Holds a reduced row with an Id, building, house and fee item IDs, and a current receivable fee,
 * all nullable.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 费用收缴历史表Model
    /// </summary>
    public class ChargeCollectVillageTemp
    {
        public virtual Guid? Id { get; set; }
        public virtual Guid? BuildingId { get; set; }
        public virtual Guid? HouseId { get; set; }
        public virtual Guid? ItemId { get; set; }
        public virtual decimal? CurRecFee { get; set; }

    }
}
