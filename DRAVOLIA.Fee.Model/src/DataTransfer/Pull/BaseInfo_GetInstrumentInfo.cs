namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Unlike the other pulled records it does not derive from BaseClass, so it has no
    /// CreateSystemCode or InSystemCode.
    /// </summary>
    public class BaseInfo_GetInstrumentInfo
    {

        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 仪表编码
        /// </summary>
        public string InstCode { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public int IsEnable { get; set; }

        /// <summary>
        /// 仪表类型编码
        /// </summary>
        public string InstTypeCode { get; set; }
        /// <summary>
        /// 费用项ID
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否已删除 0：未删除 1：已删除
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
