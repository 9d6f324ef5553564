/*
 * Holds one row of a payment summary report: village, charge item, a refund amount and a list of
 * fee dictionaries. AllPayModelFee builds a new merged dictionary from every dictionary in the
 * list on each read, and AllPayModelFeeTotal sums that merged result, so both are recomputed on
 * every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PaySummaryModel
    {
        private List<Dictionary<string, decimal>> allPayModelFeeList = new List<Dictionary<string, decimal>>();
        public string VillageName { get; set; }

        public string ItemId { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// 退款（EAS退款）
        /// </summary>
        public Decimal EASRefund{get;set;}

        public List<Dictionary<string, decimal>> AllPayModelFeeList
        {
            get 
            {
                return this.allPayModelFeeList;
            }
            set 
            { 
                this.allPayModelFeeList=value;
            }
        }

        /// <summary>
        /// Merging uses Add, so a key found in two dictionaries throws ArgumentException;
        /// [{"A":5},{"B":3}] merges to {"A":5,"B":3} and a total of 8.
        /// </summary>
        public Dictionary<string, decimal> AllPayModelFee
        {
            get
            {
                var tmp = new Dictionary<string, decimal>();
                // A null or empty list yields an empty dictionary, so the total is then 0.
                if (AllPayModelFeeList != null && AllPayModelFeeList.Count>0)
                {
                    AllPayModelFeeList.ForEach(x =>
                        {
                            foreach (var item in x)
                            {
                                tmp.Add(item.Key, item.Value);
                            }
                        }
                    );
                }

                return tmp;
            }
        }

        public decimal AllPayModelFeeTotal
        {
            get
            {
                return AllPayModelFee.Sum(x => x.Value);
            }
        }
    }
}
