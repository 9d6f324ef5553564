/*
 * Static checks on user input text, using regular expressions and DateTime parsing. Every regex
 * check treats null as an empty string, which always fails.
 */
using System;
using System.Text.RegularExpressions;

namespace DRAVOLIA.Fee.Common
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class ValidateBusiness
    {
        /// <summary>
        /// 手机号：1开头的11位数字
        /// </summary>
        public static bool ValidatePhoneNumber(string phone)
        {
            return Regex.IsMatch(phone ?? "", @"^1\d{10}$");
        }

        /// <summary>
        /// 数字（可带负号和小数）
        /// </summary>
        public static bool ValidateDecimal(string text)
        {
            // For example, "-3" and "2.75" pass, while "+3", ".5" and "5." fail.
            return Regex.IsMatch(text ?? "", @"^-?\d+(\.\d+)?$");
        }

        /// <summary>
        /// 非负数，最多两位小数
        /// </summary>
        public static bool ValidateDoubleNum(string text)
        {
            // "12.5" and "12.50" pass; "12.505" and "-1" fail.
            return Regex.IsMatch(text ?? "", @"^\d+(\.\d{1,2})?$");
        }

        /// <summary>
        /// 金额：不带符号的整数或小数
        /// </summary>
        public static bool ValidateDouble(string value)
        {
            // Same as ValidateDoubleNum but allows any number of decimal places.
            return Regex.IsMatch(value ?? "", @"^\d+(\.\d+)?$");
        }

        /// <summary>
        /// 日期：能按日期解析的文本
        /// </summary>
        public static bool IsDateString(string value)
        {
            DateTime date;
            // Parses with the current culture's formats; null returns false.
            return DateTime.TryParse(value, out date);
        }
    }
}
