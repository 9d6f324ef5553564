using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Parameters for looking up a report template. Both properties are virtual, so a subclass may
    /// override them.
    /// </summary>
    public class RdlcTempletParam
    {
        /// <summary>
        /// OrgID is a string here but a Guid in RdlcTempletInfo. Comparing the two needs a parse or
        /// a formatted ToString; Guid.ToString() gives lowercase hex with hyphens.
        /// </summary>
        public virtual string OrgID { get; set; } // 组织ID

        /// <summary>
        /// 报表类型（账单、催费函）
        /// </summary>
        public virtual string RdlcTypeCode { get; set; }
    }

    /// <summary>
    /// One report template: its name, type code and name, file path, and owning organisation.
    /// </summary>
    public class RdlcTempletInfo
    {
        /// <summary>
        /// 模板名称
        /// </summary>
        public string RdlcTempletName { get; set; }

        /// <summary>
        /// 报表类型code
        /// </summary>
        public string RdlcTypeCode { get; set; }

        /// <summary>
        /// 报表类型名称
        /// </summary>
        public string RdlcTypeName { get; set; }

        /// <summary>
        /// 报表文件
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        public System.Guid OrgID { get; set; }
    }

    /// <summary>
    /// 返回结果对象
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RdlcReturnResult<T>
    {
        /// <summary>
        /// 用户返回的数据
        /// </summary>
        public T Datas { get; set; }
        
        /// <summary>
        /// 返回的信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// MemberCode has no meaning fixed by this type and is serialized like the other fields.
        /// </summary>
        public string MemberCode { get; set; }

        /// <summary>
        /// 返回数据的类型：0=失败 1=成功
        /// </summary>
        public int ResultType { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        [JsonIgnore]
        public bool IsSucess { get { return ResultType == 1; } }
    }
}
