using DRAVOLIA.Fee.Entity.Enums;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// OutReturnDishModel
    /// </summary>
    public class OutReturnDishModel
    {
        /// <summary>
        /// VillageId
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// Year
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// Periods
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// TotalCount
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// SuccessCount
        /// </summary>
        public int SuccessCount { get; set; }
        /// <summary>
        /// LoseCount
        /// </summary>
        public int LoseCount { get; set; }
        /// <summary>
        /// ReturnDishTime
        /// </summary>
        public DateTime ReturnDishTime { get; set; }
        /// <summary>
        /// HouseCode
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// SerSerialNumber
        /// </summary>
        public int SerSerialNumber { get; set; }
        /// <summary>
        /// LogReturnId
        /// </summary>
        public Guid LogReturnId { get; set; }
        /// <summary>
        /// HouseId
        /// </summary>
        public Guid HouseId { get; set; }

        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// BankAccount
        /// </summary>
        public string BankAccount { get; set; }

        /// <summary>
        /// ReturnDishMark
        /// </summary>
        public EnumReturnDishMark ReturnDishMark { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// ReceivableMainIds
        /// </summary>
        public List<Guid> ReceivableMainIds { get; set; }
    }
}
