/*
 * Carries one flattened receivable record for a house and charge item within a village and
 * building, together with its receivable, late fee and payment amounts. It has no table attribute
 * and no base class. ChargeCollectVillage's constructor reads its identifying fields to start a
 * statistics row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 小区应收信息对象
    /// </summary>
    public class ChargeVillage
    {

        public Guid? OrgID { get; set; }

        /// <summary>
        /// VillageID is non-nullable, unlike OrgID, as are BuildingID, HouseID and ItemID, so
        /// copying them into ChargeCollectVillage's nullable IDs never yields null.
        /// </summary>
        public Guid VillageID { get; set; }

        public string VillageNo { get; set; }

        public string VillageName { get; set; }

        public Guid BuildingID { get; set; }

        public string BuildingNo { get; set; }

        public string BuildingName { get; set; }

        public Guid HouseID { get; set; }

        public string HouseNo { get; set; }

        /// <summary>
        /// 住户名
        /// </summary>
        public string OwnerName { get; set; }

        public Guid ItemID { get; set; }

        /// <summary>
        ///收费项目代码
        /// </summary>
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// 应收款
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateFee { get; set; }

        /// <summary>
        /// 实收款
        /// </summary>
        public decimal Payment { get; set; }

    }
}
