/*
 * A request body wraps one entity in a Model property, set by the constructor.
 */
namespace DRAVOLIA.Fee.RemotingBusiness
{
    /// <summary>
    /// 请求体：一个实体
    /// </summary>
    public class ModelReq<T>
    {
        public ModelReq(T model)
        {
            Model = model;
        }

        public T Model { get; set; }
    }
}
