/*
 * Update request that holds the Guid of an existing print main record and a print history record.
 */
using System;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model
{
    public class PrintUpdateModel
    {
        /// <summary>
        /// 打印主表ID
        /// </summary>
        public Guid printMainID { get; set; }
        /// <summary>
        /// 打印历史表
        /// </summary>
        public DRAVOLIA.Fee.Entity.Print.PrintHistory printHistory { get; set; }
    }
}
