/*
 * Generic helper whose static property turns type T into a list of name/value pairs through
 * EnumUtil. Callers then pick a name by its integer value.
 */
using DRAVOLIA.Fee.Entity.Enums;
using arvato.WebFrame.Infrastructure.Util;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class GetEnumNameByEnumType<T>
    {
        private static System.Collections.Generic.List<NameValue<int?>> _EnumChargeType;

        /// <summary>
        ///获取类型名  SelectList 那个
        /// 使用获取EnumChargeType.FirstOrDefault(b=>b.Value==1).Name
        /// </summary>
        public static System.Collections.Generic.List<NameValue<int?>> EnumChargeType
        {
            get
            {
                // Built again from typeof(T) on every read. T has no enum constraint, so what a
                // non-enum T gives depends on EnumUtil.
                return arvato.WebFrame.Infrastructure.Util.EnumUtil.EnumToNameValue(typeof(T));
            }
        }

    }
}
