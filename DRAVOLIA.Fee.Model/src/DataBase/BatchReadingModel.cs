/*
 * Holds the query filters for batch reading: village, building and instrument type ids, plus skip
 * and take counts.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
  public class BatchReadingModel
    {
        public Guid VillageId { get; set; }
        public Guid BuildingId { get; set; }
        public Guid InsTypeId { get; set; }
        public int skipCount { get; set; }
        public int takeCount { get; set; }

    }
}
