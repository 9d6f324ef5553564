/*
 * Owner record for a house, with identity, contact and credential fields. Every field except ID is
 * a string, including the isGo flag.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class OwnerHouseModel
    {
        public Guid ID { get; set; }

        public string OwnerNo { get; set; }

        public string OwnerName { get; set; }

        public string OwnerSex { get; set; }

        public string OwnerType { get; set; }

        public string OwnerTelNo { get; set; }

        public string CredentialsType { get; set; }

        public string CredentialsNo { get; set; }

        public string Contact { get; set; }

        public string Property { get; set; }
        /// <summary>
        /// indate and outdate are strings, so comparing them orders text rather than dates.
        /// </summary>
        public string  indate { get; set; }
        public string outdate { get; set; }
        public string isGo { get; set; }
    }
}
