/*
 * Request bodies carry a query filter in the inherited Model property, and the two-parameter form
 * adds a Paging property.
 */
namespace DRAVOLIA.Fee.RemotingBusiness
{
    /// <summary>
    /// 请求体：查询条件
    /// </summary>
    public class DicLiteModelReq<T> : ModelReq<T>
    {
        public DicLiteModelReq(T model) : base(model)
        {
        }
    }

    /// <summary>
    /// 请求体：查询条件和分页
    /// </summary>
    public class DicLiteModelReq<T, TPaging> : ModelReq<T>
    {
        public DicLiteModelReq(T model, TPaging paging) : base(model)
        {
            Paging = paging;
        }

        public TPaging Paging { get; set; }
    }
}
