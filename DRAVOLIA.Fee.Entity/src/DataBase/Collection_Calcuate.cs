using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// collection_CalcuateList
	/// </summary>
	[Table("collection_CalcuateList")]
    public class Collection_Calcuate : RowVersion_DTO
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区姓名
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 点击类型
        /// </summary>
        public string DJ_TYPE { get; set; }
        /// <summary>
        /// 对应业务账单类型
        /// </summary>
        public string BillsType { get; set; }
        /// <summary>
        /// BillsTypeDescription
        /// </summary>
        public string BillsDescription { get; set; }
        /// <summary>
        /// 收费项目的编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 小区性质编码
        /// </summary>
        public string VillagePropertyCode { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Paykey
        /// </summary>
        public string Paykey { get; set; }

        /// <summary>
        /// 是否开发单位
        /// </summary>
        public string IsDevelopmentUnit { get; set; }

        /// <summary>
        /// HouseTypeCode
        /// </summary>
        public string HouseTypeCode { get; set; }

        /// <summary>
        /// 账单年份
        /// </summary>
        public string CostYear { get; set; }

        /// <summary>
        /// 账单月份
        /// </summary>
        public string CostMonth { get; set; }

        /// <summary>
        /// 账单日期
        /// </summary>
        public string CostDay { get; set; }

        /// <summary>
        /// 上个月年份
        /// </summary>
        public string PreCostYear { get; set; }

        /// <summary>
        /// 上个月月份
        /// </summary>
        public string PreCostMonth { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 当期出的账单的编码
        /// </summary>
        public string BIL_NO { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }
    }
}
