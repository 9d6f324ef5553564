using System;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.Model.CustMgt
{
    /// <summary>
    /// 业主接口查询FASE获取DATA的模型
    /// </summary>
    public class PageCustPosModel : QueryParameters
    {
        /// <summary>
        /// 项目id
        /// </summary>
        public Guid villageId { get; set; }

    }
}
