/*
 * Carries one SMS record for a house and bill in a village and building, with state strings, send
 * times, a send count and creator details. Every member is a plain auto-property, and nothing ties
 * one value to another.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
  public  class SMSModel
    {
        public Guid? ID { get; set; }
        public Guid? VillageId { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public string BuildingNo { get; set; }
        public string BuildingName { get; set; }
        public string HouseNo { get; set; }
        public string BilNo { get; set; }
        public string BilName { get; set; }
        public string MsgType { get; set; }
        /// <summary>
        /// 发送状态 都是发送状态
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 发送状态 都是发送状态
        /// </summary>
        public string StateIndex { get; set; }
        /// <summary>
        /// 最后 发送状态
        /// </summary>
        public string SMsgType { get; set; }
        /// <summary>
        /// 发送状态 都是发送状态
        /// </summary>
        public string SMsgTypeIndex { get; set; }

        /// <summary>
        /// 最后 发送状态申
        /// </summary>
        public DateTime? SMsgTypeTime { get; set; }
        public string SMsgRem { get; set; }
        /// <summary>
        /// The count is kept as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        public string SMsgCount { get; set; }
        public DateTime? SMsgTime { get; set; }
        /// <summary>
        /// Both times are nullable, and no order between them is checked here.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime? CreatedTime { get; set; }
        public string CancelOperation { get; set; }
        public string LookOperation { get; set; }
        public string CreateUserName { get; set; }
        public string CreateUserMobile { get; set; }
        /// <summary>
        /// The constructor body is empty, so every Guid?, DateTime? and string member starts as
        /// null.
        /// </summary>
        public SMSModel()
        {

        }
    }
}
