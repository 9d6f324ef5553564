/*
 * Works out how many decimal places computed fees are rounded to, using the MemberCode and
 * ReceivableDecimal app settings. Both settings are read again through ConfigurationSettings on
 * every call.
 */
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Configuration;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 公共配置类
    /// </summary>
    public class CommonConfig
    {

        /// <summary>
        /// 获取计算费用保留小数位数
        /// </summary>
        /// <returns></returns>
        public static int GetReceivableDecimal()
        {
            // Default of 2 places applies when MemberCode is missing, blank or DRAVOLIA in any
            // letter case; the ReceivableDecimal setting is then never read.
            int decimals = 2;
            string membercode = ConfigurationSettings.AppSettings["MemberCode"];
            string receivableDecimal = ConfigurationSettings.AppSettings["ReceivableDecimal"];
            // For any other non-blank member code, a blank or non-integer ReceivableDecimal gives
            // 1 place.
            if (!string.IsNullOrWhiteSpace(membercode) && membercode.ToUpper() != "DRAVOLIA")
            {
                if (!string.IsNullOrWhiteSpace(receivableDecimal))
                {
                    int iValue = 1;
                    if (int.TryParse(receivableDecimal, out iValue))
                    {
                        // Parsed values above 2 are capped, so a setting of "4" gives 2, while "1"
                        // stays 1.
                        if (iValue > 2)
                        {
                            iValue = 2;
                        }

                        decimals = iValue;
                    }
                    else
                    {
                        decimals = 1;
                    }
                }
                else
                {
                    decimals = 1;
                }
            }

            return decimals;
        }
    }
}
