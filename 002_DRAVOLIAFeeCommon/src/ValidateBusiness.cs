/*
 * Returns true only for a string of exactly 11 digits whose first digit is 1; null is checked as
 * an empty string, so it fails.
 */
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
    }
}
