/*
 * Exposes fixed values as static getter-only properties: two version GUIDs and four short
 * reading-number codes, where LadderRange, StandardRange and PeakRange all return "001" and
 * ValleyRange returns "002".
 */
using System;

namespace DRAVOLIA.Fee.Entity.Enums
{
    public class CollectVersion
    {
        public static Guid OldVersion
        {
            get
            {
                // Guid.Parse runs on every read, but with this fixed literal it yields an equal
                // value each time, so comparing against it with == works.
                return Guid.Parse("db8918ca-946a-11e8-97c0-0050568568bd");
            }
        }
        public static Guid NewVersion
        {
            get
            {
                return Guid.Parse("db9c78ea-946a-11e8-97c0-0050568568bd");
            }
        }
    }
    public class EnumReadingNum
    {
        public static string LadderRange
        {
            get
            {
                return "001";
            }
        }//梯级户数

        public static string StandardRange
        {
            get
            {
                return "001";
            }
        }//国家标准

        public static string PeakRange
        {
            get
            {
                return "001";
            }
        }//峰国标

        public static string ValleyRange
        {
            get
            {
                return "002";
            }
        }//谷国标
    }
}
