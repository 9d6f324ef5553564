/*
 * Uses the same eight-bits-per-system packing as CrudStatusUtils, applied to push flags.
 * GetStatusValue builds a single-bit mask, SetStatusValue rewrites one bit of a stored value, and
 * NeedPush chains three such writes.
 */
using DRAVOLIA.Fee.Entity.Enums;
using System;
using System.Linq;

namespace DRAVOLIA.Fee.Entity.Status
{
    public class PushStatusUtils
    {
        public const int LENGTH = 8;

        public static int GetStatusValue(EnumSystem system, EnumPushStatusIndex pushStatusIndex)
        {
            return (int)Math.Pow(2, (int)pushStatusIndex) << ((int)system * LENGTH);
        }

        public static long SetStatusValue(long value, EnumSystem system, EnumPushStatusIndex pushStatusIndex, bool b)
        {
            var count = Enum.GetNames(EnumSystem.SFY.GetType()).Count();

            var total = LENGTH * count;

            string strbin = Convert.ToString(value, 2);
            // The value's binary form must be no longer than total. A longer one makes the padding
            // count negative, and the string constructor throws.
            char[] chs = (new string('0', total - strbin.Length) + strbin).ToCharArray();

            var index = total - (((int)system) * LENGTH + (int)pushStatusIndex) - 1;
            chs[index] = b ? '1' : '0';

            return Convert.ToInt64(new string(chs).Substring(0, total), 2);
        }

        public static int GetOffset(EnumSystem system)
        {
            return (int)system * LENGTH;
        }

        public static long NeedPush(EnumSystem enumSystem, long status)
        {
            // Within the given system's byte, sets NeedPush and clears Pushed and PushSuccess; the
            // innermost call runs first. Bits belonging to other systems are written back
            // unchanged.
            return PushStatusUtils.SetStatusValue(PushStatusUtils.SetStatusValue(PushStatusUtils.SetStatusValue(status, enumSystem, EnumPushStatusIndex.NeedPush, true), enumSystem, EnumPushStatusIndex.Pushed, false), enumSystem, EnumPushStatusIndex.PushSuccess, false);
        }
    }
}
