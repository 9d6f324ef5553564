/*
 * Maps a named X and Y integer position in print_xy_info, each row belonging to one PrintInfo
 * through PrintId.
 */
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	[Table("print_xy_info")]
	public class PrintXYInfo : RowVersion_DTO
	{

        public string Name { get; set; }

        public int X { get; set; }
        public int Y { get; set; }

        [ForeignKey("PrintInfo")]
        public Guid PrintId { get; set; }
        /// <summary>
        /// Hidden from JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual PrintInfo PrintInfo { get; set; }
    }
}
