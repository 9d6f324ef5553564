/*
 * Packs per-system status flags into one integer, using eight bits per EnumSystem value, with the
 * flag index choosing the bit inside that system's byte.
 */
using DRAVOLIA.Fee.Entity.Enums;
using System;
using System.Linq;

namespace DRAVOLIA.Fee.Entity.Status
{
    public static class CrudStatusUtils
    {
        public const int LENGTH = 8;

        public static int GetStatusValue(EnumSystem system, EnumCrudStatusIndex crudStatusIndex)
        {
            return (int)Math.Pow(2, (int)crudStatusIndex) << ((int)system * LENGTH);
        }

        public static long SetStatusValue(long value, EnumSystem system, EnumCrudStatusIndex crudStatusIndex, bool b)
        {
            var count = Enum.GetNames(EnumSystem.SFY.GetType()).Count();

            var total = LENGTH * count;

            string strbin = Convert.ToString(value, 2);
            char[] chs = (new string('0', total - strbin.Length) + strbin).ToCharArray();

            // Counts from the left of the padded string. With two systems, system 1 and flag 2
            // give total 16 and index 16 - 10 - 1 = 5. That is bit 10 from the right, the same bit
            // that GetStatusValue's 4 << 8 = 1024 sets.
            var index = total - (((int)system) * LENGTH + (int)crudStatusIndex) - 1;
            chs[index] = b ? '1' : '0';

            return Convert.ToInt64(new string(chs).Substring(0, total), 2);
        }

        public static int GetOffset(EnumSystem system)
        {
            return (int)system * LENGTH;
        }

    }
}
