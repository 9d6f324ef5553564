using DRAVOLIA.Fee.Entity.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    ///  前端上传文件的日志表
    /// </summary>
    [Table("dishuplog")]
    public class DishUpLog:RowVersion_DTO
    {
        /// <summary>
        /// 关联附件Id
        /// </summary>
        public Guid LogDishID { get; set; }
        /// <summary>
        /// 旧文件名
        /// </summary>
        public string OldTextName { get; set; }
        /// <summary>
        /// 最新的文件名称
        /// </summary>
        public string NewTextName { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件处理状态默认是 0 
        /// </summary>
        public EnumWorkState WorkState { get; set; }



    }
}
