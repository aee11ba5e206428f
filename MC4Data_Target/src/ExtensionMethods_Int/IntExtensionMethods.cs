/*
 * Integer helpers: byte counts scaled to binary units, second counts spelled out as day, hour,
 * minute and second phrases, and testing, reading and writing bit fields within a uint.
 */
using System;

namespace MC4Data_Target.ExtensionMethods_Int
{
    public static class IntExtensionMethods
    {
        public static string ToBytesString(this long byteCount)
        {
            string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            if (byteCount == 0)
                return "0" + suf[0];
            long bytes = Math.Abs(byteCount);
            // place is the power of 1024 at or below the value, e.g. 1536 gives a log base 1024 of
            // about 1.06, floored to 1, so 1.5KB.
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            // The sign is put back after scaling the absolute value, so -2048 gives -2KB.
            return (Math.Sign(byteCount) * num).ToString("0.##") + suf[place];
        }

        public static string SecondsToTimeIntervalString(this ushort seconds)
        {
            return SecondsToTimeIntervalString((int)seconds);
        }

        public static string SecondsToTimeIntervalString(this int seconds)
        {
            int secondsInDay = 60 * 60 * 24;
            int secondsInHour = 60 * 60;
            int secondsInMinute = 60;

            int daysCount = seconds / secondsInDay;
            int remainderOfSecondsAfterDays = seconds % secondsInDay;
            int hoursCount = remainderOfSecondsAfterDays / secondsInHour;
            remainderOfSecondsAfterDays %= secondsInHour;
            int minutesCount = remainderOfSecondsAfterDays / secondsInMinute;
            remainderOfSecondsAfterDays %= secondsInMinute;
            int restOfSeconds = remainderOfSecondsAfterDays;

            // Zero units are skipped, so 3661 gives "1 hour 1 minute 1 second" and 0 gives an
            // empty string; Trim drops the trailing space.
            string result = "";
            if (daysCount > 0)
                result += string.Format(@"{0} day{1} ", daysCount, daysCount == 1 ? "" : "s");
            if (hoursCount > 0)
                result += string.Format(@"{0} hour{1} ", hoursCount, hoursCount == 1 ? "" : "s");
            if (minutesCount > 0)
                result += string.Format(@"{0} minute{1} ", minutesCount, minutesCount == 1 ? "" : "s");
            if (restOfSeconds > 0)
                result += string.Format("{0} second{1}", restOfSeconds, restOfSeconds == 1 ? "" : "s");

            return result.Trim();
        }

        public static bool IsBitSet(this uint val, int pos)
        {
            return (val & (1u << pos)) != 0;
        }

        public static uint WriteBits(this uint val, int start, int count, uint input)
        {
            // Builds count one-bits shifted up to start, e.g. start 4 and count 3 give 0x70; a
            // count of 32 or more takes all bits, because C# masks shift counts and 1u << 32
            // equals 1.
            uint mask = (count >= 32 ? uint.MaxValue : ((1u << count) - 1)) << start;
            return (val & ~mask) | ((input << start) & mask);
        }

        public static uint ReadBits(this uint val, int start, int count)
        {
            uint mask = count >= 32 ? uint.MaxValue : ((1u << count) - 1);
            return (val >> start) & mask;
        }
    }
}
