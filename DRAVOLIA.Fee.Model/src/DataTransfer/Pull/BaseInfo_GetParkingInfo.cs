namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled parking space, tied to a house by HouseID. Area is nullable, so a missing value is
    /// null rather than 0.
    /// </summary>
    public class BaseInfo_GetParkingInfo : BaseClass
    {
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID { get; set; }
        /// <summary>
        /// 车位ID
        /// </summary>
        public string ParkingID { get; set; }

        /// <summary>
        /// 车位编码
        /// </summary>
        public string ParkingCode { get; set; }
        /// <summary>
        /// 车位面积
        /// </summary>
        public decimal? Area { get; set; }

        /// <summary>
        /// 车位属性描述(常规车位、充电桩、机械车位),来源：/api/Public/GetDictList?tableName=DRAVOLIA_THIRDPARTYDIC&page=1&pageSize=50&systemTypeCode=SFXT&typeCode=ChedSX
        /// </summary>
        public string ParkingPosition { get; set; }


        /// <summary>
        /// 车位性质描述(地上、地下)
        /// </summary>
        public string ParkingPropertyCode { get; set; }

        /// <summary>
        /// 车辆卡号
        /// </summary>
        public string CarCardNo { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
