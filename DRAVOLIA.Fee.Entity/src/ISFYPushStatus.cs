/*
 * Contract for entities pushed to an external interface: CRUD and push status, failure count,
 * operation.
 */
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 对外接口推送状态
    /// </summary>
    public interface ISFYPushStatus
    {
        long? CrudStatus { get; set; }

        long? PushStatus { get; set; }

        int PushFailCount { get; set; }

        EnumDataOperator DataOperator { get; set; }
    }
}
