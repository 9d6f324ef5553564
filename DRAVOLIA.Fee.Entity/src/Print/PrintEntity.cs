/*
 * Maps two print tables. PrintMain holds a business type and key, optional village, building and
 * house IDs, and a print count. PrintHistory rows link to a PrintMain through MainID and store an
 * index, time, data and remark.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;


namespace DRAVOLIA.Fee.Entity.Print
{
    [Table("print_history")]
    public class PrintHistory : RowVersion_DTO
    {
        [ForeignKey("PrintMain")]
        public virtual Guid MainID { get; set; }

        /// <summary>
        /// JsonIgnore keeps the parent row out of serialized history rows, so their JSON carries
        /// only MainID.
        /// </summary>
        [JsonIgnore]
        public virtual PrintMain PrintMain { get; set; }

        public virtual int PrintIndex { get; set; }

        public virtual DateTime PrintTime { get; set; }

        public virtual string PrintData { get; set; }

        public virtual string Remark { get; set; }
    }

    /// <summary>
    /// 归集登记表打印主表
    /// </summary>
    [Table("print_main")]
    public class PrintMain : RowVersion_DTO
    {
        public Guid? VillageID { get; set; }

        public Guid? BuildingID { get; set; }

        public Guid? HouseID { get; set; }

        public string BusinessType { get; set; }

        public Guid BusinessKey { get; set; }

        public int PrintCount { get; set; }
    }
}
