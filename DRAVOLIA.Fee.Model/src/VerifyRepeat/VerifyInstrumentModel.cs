using System;

namespace DRAVOLIA.Fee.Model.VerifyRepeat
{
    /// <summary>
    /// Checks an instrument number for duplicates within a village; InstrumentID identifies the
    /// record itself.
    /// </summary>
    public class VerifyInstrumentModel
    {
        /// <summary>
        /// 仪表号
        /// </summary>
        public string InstrumentNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// 店表ID
        /// </summary>
        public Guid InstrumentID { get; set; }
    }
}
