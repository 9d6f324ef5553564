/*
 * Pairs one collection agreement record with a list of collection charge items, so both travel
 * together as one object.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class AgreementModel
    {
        /// <summary>
        /// 协议信息
        /// </summary>
        public CollectionAgreementInfo Info { get; set; }
        /// <summary>
        /// 项目信息
        /// </summary>
        public List<CollectionChargeItem> listItems { get; set; }
    }
}
