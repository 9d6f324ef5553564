/*
 * Maps table charg_MF_Desposit. Each row is a deposit record for a village, with bank numbers, a
 * required Deposit_Amt, an optional ListAmt, a date, a file URL, and send tracking.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 存款清单
    /// </summary>
    [Table("charg_MF_Desposit")]
    public class MF_Desposit : RowVersion_DTO
    {
        public string Deposit_No { get; set; }
        public string Bank_Slips { get; set; }
        public string PayBankNo { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Control_Unit { get; set; }

        public decimal Deposit_Amt { get; set; }
        /// <summary>
        /// Nullable, unlike Deposit_Amt, so it can be left unset.
        /// </summary>
        public decimal ? ListAmt { get; set; }
        public string Rem { get; set; }
        public string R_Reason { get; set; }
        public DateTime Deposit_Date { get; set; }
        public string File_URL { get; set; }
        public Guid VillageID { get; set; }
        public string VillageCode { get; set; }
        public DateTime Create_Date { get; set; }
        //是否已经刷新过
        public string IsRDeposit { get; set; }
        /// <summary>
        /// A nullable Guid, so the row can hold no value here.
        /// </summary>
        public Guid? RDeposit_ID { get; set; }
        public string RDeposit_No { get; set; }

        /// <summary>
        /// Send_Count is a plain int, so a new row starts at 0, while Send_State is free text.
        /// </summary>
        public int Send_Count { get; set; }
        public string Send_State { get; set; }

    }
}
