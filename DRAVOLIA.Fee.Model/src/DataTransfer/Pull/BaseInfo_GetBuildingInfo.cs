namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// 楼栋基础数据类
    /// </summary>
    public class BaseInfo_GetBuildingInfo : BaseClass
    {
        /// <summary>
        /// 物业项目ID
        /// </summary>
        public string ProjectID { get; set; }


        /// <summary>
        /// 物业楼栋ID
        /// </summary>
        public string BuildingID { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingCode { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼栋层数
        /// </summary>
        public int? Floors { get; set; }

        /// <summary>
        /// 是否删除标识
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
