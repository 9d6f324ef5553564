using System;

namespace DRAVOLIA.Fee.Model.APIModels
{
    /// <summary>
    /// 小区
    /// </summary>
    public class VilliageModel
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VilliageId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 小区地址
        /// </summary>
        public string AddressName { get; set; }
    }
}
