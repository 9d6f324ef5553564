/*
 * Models replies from the master-data service, each wrapping a string code and msg around a data
 * payload. The payload is a list of owner houses, a registered user record, a single house's fee
 * details, or the basic and detail records of a WeChat user. Almost every field is a string,
 * including ids and values named like times or areas, so no parsing or validation happens here.
 * The few numeric fields mix nullable and non-nullable ints, which decides whether a missing key
 * reads as null or as 0.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.APIModels
{
    /// <summary>
    /// 基础数据
    /// </summary>
    public class ResponseMdmOwnerHouseInfo
    {
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// data is a list of house rows; a null list and an empty list are distinct states.
        /// </summary>
        public List<MdmOwnerHouseInfo> data { get; set; }
    }
    /// <summary>
    /// Flattens community, building and house into one row; every id and number in it is a string.
    /// </summary>
    public class MdmOwnerHouseInfo
    {
        //小区

        /// <summary>
        /// 小区ID
        /// </summary>
        public string communityId { get; set; }
        /// <summary>
        /// 小区名字
        /// </summary>
        public string communityName { get; set; }
        /// <summary>
        /// 楼座名称
        /// </summary>
        public string buildingName { get; set; }
        /// <summary>
        /// 楼座Id
        /// </summary>
        public string buildingId { get; set; }
        /// <summary>
        /// 楼座编号
        /// </summary>
        public string buildingNum { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string houseId { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string houseNum { get; set; }
        /// <summary>
        /// 关联房屋编号
        /// </summary>
        public string houseDigitNum { get; set; }
        /// <summary>
        /// 业主名称
        /// </summary>
        public string ownerName { get; set; }
    }

    public class ResponseMdmOwnerPhoneRegsister
    {
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// data is a single object here, not a list.
        /// </summary>
        public OwnerPhoneData data { get; set; }
    }

    /// <summary>
    /// Only isDeleted, status, type, sex, userChannels and phoneNumberConfirmed are numeric, all
    /// int?, so a missing key leaves null rather than 0.
    /// </summary>
    public class OwnerPhoneData
    {
        public string id { get; set; }
        /// <summary>
        /// createdOn and modifiedOn are strings, so their date format is whatever the service
        /// sends.
        /// </summary>
        public string createdOn { get; set; }
        public string createdBy { get; set; }
        public string modifiedOn { get; set; }
        public string modifiedBy { get; set; }
        public int? isDeleted { get; set; }
        /// <summary>
        /// version and oldVersion are both kept as strings, and nothing here compares them.
        /// </summary>
        public string version { get; set; }
        public string oldVersion { get; set; }
        public string sourceSystemId { get; set; }
        public string exts { get; set; }
        public string account { get; set; }
        public string password { get; set; }
        public string customerCode { get; set; }
        public string username { get; set; }
        public int? status { get; set; }
        public int? type { get; set; }
        public string cellPhone { get; set; }
        public string email { get; set; }
        public string systemId { get; set; }
        public string systemCode { get; set; }
        public string corpCode { get; set; }
        public int? sex { get; set; }
        public string phoneNumber { get; set; }
        public string weChatID { get; set; }
        public string encryptionMode { get; set; }
        public string eMode { get; set; }
        public int? userChannels { get; set; }
        public string mainId { get; set; }
        public string conflictId { get; set; }
        public string conflictType { get; set; }
        public int? phoneNumberConfirmed { get; set; }
        public string bindState { get; set; }
        /// <summary>
        /// bindState and isActive are strings here, not bools.
        /// </summary>
        public string isActive { get; set; }
        public string oauserid { get; set; }
    }
    public class ResponseMdmPayFeeHouseInfo
    {
        public string code { get; set; }
        public string msg { get; set; }
        public MdmPayFeeHouseInfo data { get; set; }
    }
    /// <summary>
    /// floors and the five room counts are non-nullable ints, so an absent value reads as 0, the
    /// same as a real zero; every other field is a string.
    /// </summary>
    public class MdmPayFeeHouseInfo
    {
        public string id { get; set; }
        public string houseDigitNum { get; set; }
        public string businessNum { get; set; }
        public string houseNum { get; set; }
        public int floors { get; set; }
        public string idProjectInfo { get; set; }
        public string ciiName { get; set; }
        public string buildingId { get; set; }
        public string buildingName { get; set; }
        /// <summary>
        /// houseState, sealedState, rentState, houseLivingState, useType and houseType each pair
        /// with a ...Text property. The two are set independently, and nothing keeps them in step.
        /// </summary>
        public string houseState { get; set; }
        public string houseStateText { get; set; }
        public string occupationTime { get; set; }
        public string billAddress { get; set; }
        public string sealedState { get; set; }
        public string sealedStateText { get; set; }
        public string rentState { get; set; }
        public string rentStateText { get; set; }
        /// <summary>
        /// area, buildingArea and totalPrices are strings, so this model does no numeric conversion
        /// or rounding.
        /// </summary>
        public string area { get; set; }
        public int bedroomNumber { get; set; }
        public int sittingRoomNumber { get; set; }
        public int kitchenNumber { get; set; }
        public int toiletNumber { get; set; }
        public int balconyNumber { get; set; }
        public string decoratedTime { get; set; }
        public string houseLivingState { get; set; }
        public string houseLivingStateText { get; set; }
        public string transactionTime { get; set; }
        public string buildingArea { get; set; }
        public string totalPrices { get; set; }
        public string contractor { get; set; }
        public string contractDate { get; set; }
        public string dataId { get; set; }
        public string useType { get; set; }
        public string useTypeText { get; set; }
        public string houseType { get; set; }
        public string houseTypeText { get; set; }
        public string anonymous { get; set; }
        public string communityId { get; set; }
        public string ownerName { get; set; }
    }

    public class ResponseMdmWeiXinRegsister
    {
        public string code { get; set; }
        public string msg { get; set; }
        public WeiXinRegsisterData data { get; set; }
    }
    /// <summary>
    /// Splits a user into a basic record and a detail record; either is null if it is absent from
    /// the reply.
    /// </summary>
    public class WeiXinRegsisterData
    {
        public UserBasicsInfo userBasicsInfo { get; set; }
        public UserDetailInfo userDetailInfo { get; set; }
    }

    /// <summary>
    /// Every field except phoneNumberConfirmed is a string, including status, type and sex, which
    /// OwnerPhoneData holds as int?.
    /// </summary>
    public class UserBasicsInfo
    {
        public string id { get; set; }
        public string account { get; set; }
        public string username { get; set; }
        public string status { get; set; }
        public string type { get; set; }
        public string cellPhone { get; set; }
        public string email { get; set; }
        public string systemId { get; set; }
        public string corpCode { get; set; }
        public string sex { get; set; }
        public string phoneNumber { get; set; }
        public string weChatID { get; set; }
        public string userChannels { get; set; }
        /// <summary>
        /// Non-nullable, so an absent value reads 0. The same-named field is int? in OwnerPhoneData
        /// and a string in UserDetailInfo.
        /// </summary>
        public int phoneNumberConfirmed { get; set; }
        public string bindState { get; set; }
        public string isActive { get; set; }
    }
    public class UserDetailInfo
    {
        /// <summary>
        /// id and userId are separate strings, and nothing here links userId to UserBasicsInfo.id.
        /// </summary>
        public string id { get; set; }
        public string userId { get; set; }
        public string nickName { get; set; }
        public string birthday { get; set; }
        public string registerDate { get; set; }
        public string emailConfirmed { get; set; }
        public string phoneNumberConfirmed { get; set; }
        public string memberFrom { get; set; }
        public string description { get; set; }
        public string areaID { get; set; }
        public string homeAddress { get; set; }
        public string userNo { get; set; }
        public string signature { get; set; }
        /// <summary>
        /// lastLoginTime, registerDate and enteryTime are strings and are not parsed here.
        /// </summary>
        public string lastLoginTime { get; set; }
        public string loginIp { get; set; }
        public string isInternal { get; set; }
        public string salt { get; set; }
        public string enteryTime { get; set; }
        public string imageDomain { get; set; }
        public string imagePath { get; set; }
    }
}
