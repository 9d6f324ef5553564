/*
 * Carries one house's account summary within a village and building. Arrears, late-fee arrears and
 * balance sit in nullable backing fields whose getters turn null into zero. TotalArrears is
 * computed from the two arrears values each time it is read and is never stored.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class HouseOperationModel
    {
        /// <summary>
        /// Sets all three amounts through their setters, so a new instance reads 0 for each before
        /// any values are filled in.
        /// </summary>
        public HouseOperationModel()
        {
            Arrears=0M;
            LateFeeArrears = 0M;
            Balance=0.00M;
        }

        

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Village { get; set; }
        /// <summary>
        /// 楼宇
        /// </summary>
        public string Build { get; set; }
        /// <summary>
        /// 单元
        /// </summary>
        public string House { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        public decimal Account { get; set; }
        /// <summary>
        /// 应收欠费
        /// </summary>
        private decimal? _arrears;
        public decimal? Arrears
        {
            // Assigning null stores null in the field, yet the getter still returns 0m, so callers
            // read 0 rather than null.
            get => _arrears ?? (0m); set => _arrears = value;
        }

        /// <summary>
        /// 余额
        /// </summary>
        private decimal? _balance;
        public decimal? Balance
        {
            // Same null-to-zero rule as Arrears, written as 0.00M, which compares equal to 0m.
            get => _balance ?? (0.00M); set => _balance = value;
        }

        /// <summary>
        /// 欠费状态(有欠费，没欠费)
        /// </summary>
        public bool isArrear { get; set; }
        /// <summary>
        /// 账务信息费滞纳金欠费总额
        /// </summary>
        private decimal? _lateFeeArrears;
        public decimal? LateFeeArrears {
            // Follows the same rule: a null assignment reads back as 0.
            get => _lateFeeArrears ?? (0M); set => _lateFeeArrears = value;
        }

        /// <summary>
        /// 应收滞纳金欠费总额+账务信息费滞纳金欠费总额
        /// </summary>
        public decimal? TotalArrears
        {
            get
            {
                // Reads through the properties rather than the backing fields, so null fields
                // arrive here already as 0.
                var arrears = Arrears;
                var lateFeeArrears = LateFeeArrears;
                if (arrears != null && lateFeeArrears != null)
                {
                    // Adds the two amounts, e.g. Arrears 120.50 and LateFeeArrears 3.20 give
                    // TotalArrears 123.70.
                    return arrears.GetValueOrDefault() + lateFeeArrears.GetValueOrDefault();
                }

                return null;
            }

        }
    }
}
