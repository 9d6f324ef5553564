using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// A user offered for an approval step: the ID to store plus the name to show.
    /// </summary>
    public class ProcessSelectModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
    }
}
