using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 房屋信息映射临时表
    /// <remarks>
    /// 临时表，用于解决收费系统和mdm不一致的问题
    /// </remarks>    
    /// </summary>
    [Table("temp_house_mapping")]
    public class TempHouseMapping
    {

        /// <summary>
        /// 编号
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int64 ID { get; set; }

        /// <summary>
        /// 收费统编号
        /// </summary>
        public string M_BuildingNo { get; set; }

        /// <summary>
        /// 收费房屋编号
        /// </summary>
        public string M_HouseNo { get; set; }

        /// <summary>
        /// 第三方系统统编号
        /// </summary>
        public string K_BuildingNo { get; set; }

        /// <summary>
        /// 第三方系统房屋编号
        /// </summary>
        public string K_HouseNo { get; set; }

        /// <summary>
        /// 第三方系统房屋面积
        /// </summary>
        public string K_Area { get; set; }

        /// <summary>
        /// 第三方系统收费地址
        /// </summary>
        public string K_BillAddress { get; set; }

        /// <summary>
        /// 第三方系统交楼日期
        /// </summary>
        public string K_ChargeDate { get; set; }

        /// <summary>
        /// 第三方系统楼层
        /// </summary>
        public string K_HouseFloor { get; set; }

        /// <summary>
        /// 第三方系统是否为匿名
        /// </summary>
        public string K_IsAnonymous { get; set; }

        /// <summary>
        /// 收费小区编号
        /// </summary>
        public string M_VillageNo { get; set; }
    }
}
