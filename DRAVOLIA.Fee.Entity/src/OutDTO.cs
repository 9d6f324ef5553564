namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// SFY对外接口组件要使用的实体类
    /// </summary>
    public class OutDTO : RowVersion_DTO
    {
        /// <summary>
        /// 外部方数据ID
        /// </summary>
        public string OutID { get; set; }

        /// <summary>
        /// 系统编码默认"OFFLINE"
        /// </summary>
        private string createSystemCode = "OFFLINE";

        /// <summary>
        /// New instances report "OFFLINE" until this is assigned. Assigning null stores null and
        /// does not restore the default.
        /// </summary>
        public string CreateSystemCode
        {
            get { return createSystemCode; }
            set { this.createSystemCode = value; }
        }

        /// <summary>
        /// 修改系统编码
        /// </summary>
        public string UpdateSystemCode { get; set; }
    }
}
