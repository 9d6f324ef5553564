/*
 * Maps a row of base_data_collection_report that lists a house and its owner together with
 * building and village identifiers. Unlike the arrears report classes, it declares its own Guid
 * key and has no RowVersion_DTO base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Report
{
    [Table("base_data_collection_report")]
    public class BaseDataCollection
    {
        /// <summary>
        /// ID is the only non-nullable column, and every other identifier here may be null.
        /// </summary>
        [Key]
        public Guid ID { get; set; }

        public virtual Guid? VillageID { get; set; }

        public virtual Guid? OrgID { get; set; }

        public virtual string VillageNo { get; set; }

        public virtual string VillageName { get; set; }

        public virtual Guid? BuildingID { get; set; }

        public virtual string BuildingNo { get; set; }

        public virtual string BuildingName { get; set; }

        public virtual Guid? HouseID { get; set; }

        public virtual string HouseNo { get; set; }

        public virtual string OwnerName { get; set; }
    }
}
