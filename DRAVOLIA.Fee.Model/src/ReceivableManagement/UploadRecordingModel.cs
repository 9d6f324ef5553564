namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// One row from a reading upload; every field is a string, so parsing and checking happen where
    /// this is consumed.
    /// </summary>
    public class UploadRecordingModel
    {
        /// <summary>
        /// 表号
        /// </summary>
        public string InstNo { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public string VillageNo { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string ReadingNo { get; set; }
        /// <summary>
        /// 示数
        /// </summary>
        public string Reading { get; set; }
        /// <summary>
        /// 抄表日期
        /// </summary>
        public string ReadingDate { get; set; }

        /// <summary>
        /// 用量
        /// </summary>
        public string ShareTotal { get; set; }
    }
}
