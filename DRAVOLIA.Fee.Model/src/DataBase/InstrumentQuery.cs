namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Meter query. Qbool defaults to false, and the Guid filters bind to Guid.Empty when omitted.
    /// </summary>
    public class InstrumentQuery
    {
        /// <summary>
        /// 是否查询历史表
        /// </summary>
        public bool Qbool { get; set; }

        /// <summary>
        /// 房屋Id
        /// </summary>
        public System.Guid QhouseId { get; set; }

        /// <summary>
        /// 小区Id
        /// </summary>
        public System.Guid QVillageId { get; set; }

        /// <summary>
        /// 仪表类型
        /// </summary>
        public System.Guid QInstrumentType { get; set; }

        /// <summary>
        /// 仪表编号
        /// </summary>
        public string QInstrumentNo { get; set; }
    }
}
