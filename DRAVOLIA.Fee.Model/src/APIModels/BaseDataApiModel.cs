/*
 * Describes a village as a tree: a village holds its buildings, and each building holds its houses
 * by id and number. Village and building ids are nullable Guids while house and charge-item ids
 * are not, so only the upper levels can be missing.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.APIModels
{
    public class ResponseBaseDataModel
    {
        public Guid? VillageId { get; set; }
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋集合
        /// </summary>
        public List<BuildInfoModel> BuildInfoModels { get; set; }
    }
    public class BuildInfoModel
    {
        public Guid? BuildingId { get; set; }
        public string BuildName { get; set; }
        public List<HouseInfoModel> HouseInfos { get; set; }
    }
    public class HouseInfoModel
    {
        public Guid HouseId { get; set; }
        public string HouseNo { get; set; }
    }
    public class ChargeItemInfoModel
    {
        public Guid ItemId { get; set; }
        public string ItemName { get; set; }
    }
}
