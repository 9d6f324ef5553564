// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace arvato.WebFrame.Infrastructure.Util
{
    public static class EnumUtil
    {
        /// <summary>
        /// One entry per enum member: its Description (or its name when it has none) and its number.
        /// </summary>
        public static List<NameValue<int?>> EnumToNameValue(Type enumType)
        {
            var list = new List<NameValue<int?>>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var description = field.GetCustomAttribute<DescriptionAttribute>();
                list.Add(new NameValue<int?>
                {
                    Name = description != null ? description.Description : field.Name,
                    Value = Convert.ToInt32(field.GetValue(null))
                });
            }
            return list;
        }
    }
}
