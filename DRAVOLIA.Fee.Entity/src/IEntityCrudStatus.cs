/*
 * Declares contracts for tracking push state. IPushStatus carries CRUD and push status codes, a
 * push failure count, the kind of operator and the creating and updating users. IMdmPushStatus
 * extends it with an id and a version. Every member is marked NotMapped.
 */
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    public interface IMdmPushStatus : IPushStatus
    {
        [NotMapped]
        string MdmId { get; set; }

        [NotMapped]
        string MdmVersion { get; set; }
    }

    public interface IPushStatus
    {
        [NotMapped]
        long? CrudStatus { get; set; }

        /// <summary>
        /// 向外推送数据的状态
        /// </summary>
        [NotMapped]
        long? PushStatus { get; set; }
        
        [NotMapped]
        int PushFailCount { get; set; }

        /// <summary>
        /// 发起数据操作的身份类型
        /// </summary>
        [NotMapped]
        EnumDataOperator DataOperator { get; set; }

        [NotMapped]
        string CreatedUser { get; set; }

        [NotMapped]
        string UpdatedUser { get; set; }
    }
}
