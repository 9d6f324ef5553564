/*
 * Data shapes for owner and owner-to-house records, plus a generic wrapper that pairs a Count with
 * a list of items of any type. The classes hold only auto-properties and no logic, so any parsing,
 * checks or defaults come from whoever fills them. Most fields are strings, even codes, flags and
 * FoundedTime; only the timestamps and GCFlag/GcFlag are typed.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Css
{
    /// <summary>
    /// Links one owner to one house by string ids. Isliving and Ispropertyowner are strings rather
    /// than booleans, so any check on them is a text comparison.
    /// </summary>
    public class CssOwnerHouseModel
    {
        public string Id { get; set; }

        public string HouseMDMId { get; set; }

        public string OwnerId { get; set; }

        public string MDMCommunityId { get; set; }

        /// <summary>
        /// A non-nullable bool, so it reads false when never set.
        /// </summary>
        public bool GCFlag { get; set; }

        public DateTime? CreatedTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        public DateTime? Liveintime { get; set; }

        public DateTime? Intime { get; set; }

        public DateTime? Outtime { get; set; }

        public string Isliving { get; set; }

        public string OwnerIdentity { get; set; }

        public string Ispropertyowner { get; set; }

        public string OwnerType { get; set; }

        public string OwnerName { get; set; }

        public DateTime? UpdatedTime { get; set; }

        public string UpdatedUser { get; set; }
    }

    /// <summary>
    /// Owner record whose fields are almost all strings. CreatedTime and UpdatedTime are nullable
    /// DateTime and GcFlag is a bool.
    /// </summary>
    public class CssOwnerModel
    {
        public string OwnerNum { get; set; }

        public string MobilePhone { get; set; }

        public string ProjectId { get; set; }

        public string ProjectObj { get; set; }

        public string CompanyName { get; set; }

        public string Industry { get; set; }

        public string IndustryDictionary { get; set; }

        public string IndustryText { get; set; }

        public string FoundedTime { get; set; }

        public string StaffNumber { get; set; }

        public string Services { get; set; }

        public string Managers { get; set; }

        public string Telephone { get; set; }

        public string Email { get; set; }

        public string HouseNum { get; set; }

        public string Remark { get; set; }

        public string OwnerBusinessType { get; set; }

        public string OwnerBusinessTypeDictionary { get; set; }

        public string OwnerHouseInfos { get; set; }

        public string HouseId { get; set; }

        public string HavaHouse { get; set; }

        public string NodeId { get; set; }

        public string NodeType { get; set; }

        public string DataId { get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public string MemberCode { get; set; }

        public string MDMCommunityId { get; set; }

        public string OrgnazationCode { get; set; }

        public string IsDevelopmentUnit { get; set; }

        public string InSystemCode { get; set; }

        public string CreateSystemCode { get; set; }

        public string ID { get; set; }

        public DateTime? CreatedTime { get; set; }

        public string CreatedUser { get; set; }

        public DateTime? UpdatedTime { get; set; }

        public string UpdatedUser { get; set; }

        public bool GcFlag { get; set; }
    }

    /// <summary>
    /// Count is an int set independently of Items, so it need not equal Items.Count, and Items
    /// stays null unless assigned.
    /// </summary>
    public class CssData<T>
    {
        public int Count { get; set; }

        public List<T> Items { get; set; }
    }
}
