using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    ///  print_info 
    /// </summary>
    [Table("print_info")]
    public class PrintInfo:RowVersion_DTO
    {
        /// <summary>
        /// 公章高度
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 公章宽度
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 公章路径
        /// </summary>
        public string ImgPath { get; set; }
        /// <summary>
        /// 公章印章(没有就传空字符串) 
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 打印页面类型
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public EnumPrintPage PrintPage { get; set; }


    }
}
