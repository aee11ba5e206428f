/*
 * Maps each listed TurbineHealthSensitivityLevel to a preset triple: sampling period, event count
 * and time interval, held in a TurbineHealthSettingItem. The dictionary and its items are both
 * static and mutable. A lookup returns the shared instance, so changing its properties changes
 * that preset for every later reader. The Custom entry holds all zeros.
 */
using System.Collections.Generic;

namespace MC4Views_Target
{
    public static class TurbineHealthSettings
    {
        /// <summary>
        /// The indexer throws KeyNotFoundException for a level not listed here. The presets do not
        /// change in one direction: Normal is (60, 6, 60), while MoreSensitive keeps period 60 but
        /// has count 3 and interval 240.
        /// </summary>
        public static Dictionary<TurbineHealthSensitivityLevel, TurbineHealthSettingItem> Presets =
            new Dictionary<TurbineHealthSensitivityLevel, TurbineHealthSettingItem>
            {
                {
                    TurbineHealthSensitivityLevel.Off,
                    new TurbineHealthSettingItem(0, 0, 1)
                },
                {
                    TurbineHealthSensitivityLevel.Minimal,
                    new TurbineHealthSettingItem(240, 2, 1440)
                },
                {
                    TurbineHealthSensitivityLevel.LessSensitive,
                    new TurbineHealthSettingItem(120, 3, 240)
                },
                {
                    TurbineHealthSensitivityLevel.Normal,
                    new TurbineHealthSettingItem(60, 6, 60)
                },
                {
                    TurbineHealthSensitivityLevel.MoreSensitive,
                    new TurbineHealthSettingItem(60, 3, 240)
                },
                {
                    TurbineHealthSensitivityLevel.Aggressive,
                    new TurbineHealthSettingItem(40, 8, 1440)
                },
                {
                    TurbineHealthSensitivityLevel.Intensive,
                    new TurbineHealthSettingItem(20, 12, 1440)
                },
                {
                    TurbineHealthSensitivityLevel.Custom,
                    new TurbineHealthSettingItem(0, 0, 0)
                },
            };
    }
    /// <summary>
    /// Each value is a ushort, so it ranges from 0 to 65535.
    /// </summary>
    public class TurbineHealthSettingItem
    {
        public ushort SamplingPeriod { get; set; }
        public ushort EventCount { get; set; }
        public ushort TimeInterval { get; set; }

        /// <summary>
        /// Arguments are positional. For example, Minimal's (240, 2, 1440) gives SamplingPeriod
        /// 240, EventCount 2 and TimeInterval 1440.
        /// </summary>
        public TurbineHealthSettingItem(ushort APeriod, ushort ACount, ushort ATimeInterval)
        {
            SamplingPeriod = APeriod;
            EventCount = ACount;
            TimeInterval = ATimeInterval;
        }
    }
}
