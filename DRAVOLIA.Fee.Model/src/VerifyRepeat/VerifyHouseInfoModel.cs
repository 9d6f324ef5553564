using System;

namespace DRAVOLIA.Fee.Model.VerifyRepeat
{
    /// <summary>
    /// Checks a room number for duplicates within a building; HouseID identifies the record being
    /// checked.
    /// </summary>
    public class VerifyHouseInfoModel
    {
        /// <summary>
        /// 房间编码
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 楼阁编码
        /// </summary>
        public Guid BuildingID { get; set; }

        /// <summary>
        /// 房间ID
        /// </summary>
        public Guid HouseID { get; set; }
    }
}
