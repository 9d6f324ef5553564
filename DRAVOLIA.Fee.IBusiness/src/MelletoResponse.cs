using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness
{
    /// <summary>
    /// API
    /// </summary>
    public class MelletoResponse<T>
    {
        /// <summary>
        /// 返回状态值描述
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 返回状态值
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T data { get; set; }


    }

    /// <summary>
    /// API
    /// </summary>
    public class MelletoDataGridResponse<T>
    {
        /// <summary>
        /// 返回总条数
        /// </summary>
        public int rowTotal { get; set; }
        /// <summary>
        /// 返回总页数
        /// </summary>
        public int pageTotal { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public List<T> dataList { get; set; }
    }
}
