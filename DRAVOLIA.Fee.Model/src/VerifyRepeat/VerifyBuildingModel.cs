using System;

namespace DRAVOLIA.Fee.Model.VerifyRepeat
{
    /// <summary>
    /// Key set used to check a building number or name for duplicates within a village; BuildingID
    /// identifies the record itself.
    /// </summary>
    public class VerifyBuildingModel
    {
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid BuildingID { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }
    }
}
