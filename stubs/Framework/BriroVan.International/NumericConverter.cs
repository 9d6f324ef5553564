// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.Text;

namespace BriroVan.International.Chinese.Formatting
{
    public static class NumericConverter
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        /// <summary>An amount in Chinese capital numerals: 1234.56 gives 壹仟贰佰叁拾肆元伍角陆分, 100 gives 壹佰元整.</summary>
        public static string DaXie2(decimal amount)
        {
            var text = new StringBuilder(amount < 0 ? "负" : "");
            amount = Math.Round(Math.Abs(amount), 2);
            long yuan = (long)Math.Floor(amount);
            int cents = (int)((amount - yuan) * 100);
            text.Append(yuan == 0 ? "零" : Integer(yuan)).Append("元");
            if (cents == 0)
                return text.Append("整").ToString();
            if (cents / 10 > 0)
                text.Append(Digits[cents / 10]).Append("角");
            else if (yuan > 0)
                text.Append("零");
            if (cents % 10 > 0)
                text.Append(Digits[cents % 10]).Append("分");
            return text.ToString();
        }

        /// <summary>A whole number, four digits per section, with one 零 for each run of zeros between digits.</summary>
        private static string Integer(long value)
        {
            var text = new StringBuilder();
            bool zero = false;
            for (int section = 3; section >= 0; section--)
            {
                long part = value / (long)Math.Pow(10000, section) % 10000;
                if (part == 0)
                {
                    zero = text.Length > 0;
                    continue;
                }
                for (int unit = 3; unit >= 0; unit--)
                {
                    int digit = (int)(part / (long)Math.Pow(10, unit) % 10);
                    if (digit == 0)
                        zero = text.Length > 0;
                    else
                    {
                        if (zero)
                            text.Append('零');
                        text.Append(Digits[digit]).Append(Units[unit]);
                        zero = false;
                    }
                }
                text.Append(Sections[section]);
            }
            return text.ToString();
        }
    }
}
