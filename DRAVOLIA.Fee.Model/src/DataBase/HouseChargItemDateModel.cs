/*
 * Holds the date set for one house charge item: the calculation start, the billing cycle bounds
 * and the payable range.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class HouseChargItemDateModel
    {
        public DateTime CalculationDate { get; set; }// '计费日期起'
		        public DateTime CycleStartDate { get; set; }// '周期开始日期'
				 public DateTime CycleEndDate { get; set; }// '周期结束日期'
						 
						/// <summary>
						/// Unlike the cycle dates, the payable start and end are nullable, so they
						/// may be missing.
						/// </summary>
						public DateTime? ShouldPayStartDate { get; set; }// '应缴开始日期'
						 public DateTime? ShouldPayEndDate { get; set; }// '应缴结束日期'
    }
}
