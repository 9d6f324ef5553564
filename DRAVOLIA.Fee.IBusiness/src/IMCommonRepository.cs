using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.IBusiness
{
    /// <summary>
    /// 会员中心数据的通用操作仓储接口
    /// </summary>
    public interface IMCommonRepository<T> : ICommonRepository<T> where T : DTO, new()
    {
    }
}
