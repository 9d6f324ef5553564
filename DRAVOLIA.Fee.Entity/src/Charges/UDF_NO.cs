/*
 * Maps the UDF_NO table with PAT and PATDate as strings and SQ and LEN as integers, deriving from
 * DTO rather than RowVersion_DTO.
 */
using arvato.WebFrame.Infrastructure.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("UDF_NO")]
    public class UDF_NO : DTO
    {
        public string PAT { get; set; }
        public string PATDate { get; set; }
        public int SQ { set; get; }
        public int LEN { set; get; }
    }
}
