/*
 * Maps table charg_MF_TransFerConfir. Each row is a transfer confirmation for a village, with bank
 * slips, bank numbers, a required TransFre_Amt, an optional ListAmt, a date, a file URL and send
 * tracking. Its layout mirrors MF_Desposit, with TransFer in place of Deposit.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 转账确认清单
    /// </summary>
    [Table("charg_MF_TransFerConfir")]
    public class MF_TransFerConfir : RowVersion_DTO
    {
        public string TransFer_No { get; set; }
        public string Bank_Slips { get; set; }
        public string PayBankNo { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Control_Unit { get; set; }

        public decimal TransFre_Amt { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no list amount while TransFre_Amt always has a value.
        /// </summary>
        public decimal ? ListAmt { get; set; }
        public string Rem { get; set; }
        public string R_Reason { get; set; }
        public DateTime TransFer_Date { get; set; }
        public string File_URL { get; set; }
        public Guid VillageID { get; set; }
        public string VillageCode { get; set; }
        public DateTime Create_Date { get; set; }
        //是否已经刷新过
        public string IsRTransFer { get; set; }
        public Guid? RTransFer_ID { get; set; }
        public string RTransFer_No { get; set; }

        /// <summary>
        /// Send_Count defaults to 0.
        /// </summary>
        public int Send_Count { get; set; }
        public string Send_State { get; set; }

    }
}
