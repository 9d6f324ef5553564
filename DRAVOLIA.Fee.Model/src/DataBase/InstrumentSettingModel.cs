using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 仪表设置模型
    /// </summary>
    public class InstrumentSettingModel
    {
        /// <summary>
        /// Loss is nullable, but Max, Multiplying and Initialreading are not, so they read as 0
        /// when absent.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 仪表编号
        /// </summary>
        public string instNo { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string villageName { get; set; }
        /// <summary>
        /// 楼栋
        /// </summary>
        public string buildName { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string houseNo { get; set; }
        /// <summary>
        /// 房屋
        /// </summary>
        public string house { get; set; }
        /// <summary>
        /// 最大度数
        /// </summary>
        public decimal Max { get; set; }
        /// <summary>
        /// 倍率
        /// </summary>
        public decimal Multiplying { get; set; }
        /// <summary>
        /// 计算系数
        /// </summary>
        public decimal? Loss { get; set; }
        /// <summary>
        /// 初始读数
        /// </summary>
        public decimal Initialreading { get; set; }    

    }
    /// <summary>
    /// 仪表设置查询模型
    /// </summary>
    public class InstrumentSettingSelectModel
    {
        /// <summary>
        /// 社区Id
        /// </summary>
        public Guid? villageId { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid? buildId { get; set; }
        /// <summary>
        /// 楼层
        /// </summary>
        public string floor { get; set; }
        /// <summary>
        /// 仪表类型
        /// </summary>
        public Guid? instType { get; set; }
        /// <summary>
        /// 仪表编号
        /// </summary>
        public string instNo { get; set; }
    }
}
