using arvato.WebFrame.Infrastructure;
using DRAVOLIA.Fee.Entity;
using System.ComponentModel.DataAnnotations;

namespace DRAVOLIA.Fee.Model
{
    /// <summary>
    /// Values are explicit, so stored integers survive reordering; All = 0 is also what an unset
    /// field defaults to.
    /// </summary>
    public enum PropertyCategory
    {
        /// <summary>
        /// 包括车位和房屋
        /// </summary>
        All = 0,

        /// <summary>
        /// 房屋
        /// </summary>
        House = 1,
        /// <summary>
        /// 楼栋
        /// </summary>
        Building = 2,

    /// <summary>
    /// 小区
    /// </summary>
    Village = 3,
    }


}
