namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// Charge attribute entry; Key is the stored value and IsEnabled governs whether it is offered.
    /// </summary>
    public class CostAttributeModel
    {
        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 收费属性名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
    }
}
