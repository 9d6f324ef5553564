/*
 * Request and response shapes for a paged query of owner companies. OwnerCompanyRequest wraps a
 * RequestInfo, which adds a development-unit filter and a start and end date to the size and page
 * number it inherits from Page. Data returns a Count and a list of Item records. Dates are plain
 * strings on both sides, so their format is not checked here.
 */
namespace DRAVOLIA.Fee.Model.Css
{
    public class OwnerCompanyRequest
    {
        public RequestInfo requestInfo { get; set; }
    }

    /// <summary>
    /// Inherits size and requestPage from Page, so one object carries both the filters and the
    /// paging.
    /// </summary>
    public class RequestInfo : Page
    {
        /// <summary>
        /// 是否开发企业
        /// </summary>
        public string IsDevelopmentUnit { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public string EndDate { get; set; }
    }

    /// <summary>
    /// Both fields are ints and default to 0, so a request built without them carries zero for size
    /// and page.
    /// </summary>
    public class Page
    {
        public int size { get; set; }

        public int requestPage { get; set; }
    }

    public class Data
    {
        public int Count { get; set; }

        /// <summary>
        /// Items is null until assigned, and Count is set separately, so it need not match the list
        /// length.
        /// </summary>
        public System.Collections.Generic.List<Item> Items { get; set; }
    }

    /// <summary>
    /// Mirrors CssOwnerModel field for field, except that it has MDMIdProjectInfo instead of
    /// MDMCommunityId, a bool IsDevelopmentUnit instead of a string, and string CreatedTime and
    /// UpdatedTime instead of nullable DateTime. The request's RequestInfo sends IsDevelopmentUnit
    /// as a string.
    /// </summary>
    public class Item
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

        public string MDMIdProjectInfo { get; set; }

        public string OrgnazationCode { get; set; }

        public bool IsDevelopmentUnit { get; set; }

        public string InSystemCode { get; set; }

        public string CreateSystemCode { get; set; }

        public string ID { get; set; }

        public string CreatedTime { get; set; }

        public string CreatedUser { get; set; }

        public string UpdatedTime { get; set; }

        public string UpdatedUser { get; set; }

        public bool GcFlag { get; set; }
    }
}
