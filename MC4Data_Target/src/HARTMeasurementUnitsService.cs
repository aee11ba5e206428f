/*
 * Holds the static HART unit data and converts between HART rate units and the meter's working
 * units. Two lazily created stores, Default and Import, hold HART measurement categories. The
 * static MeasurementUnitTypes table lists each HART unit type with its items; each item carries
 * its display text plus the MC4 category, unit item and time scalar that link it to
 * MeasurementUnitsService.Working. Both conversion methods take the HARTrate category from
 * Default, find the chosen HART item and resolve its linked unit in the working categories. They
 * then apply scale-and-offset steps and rescale time by seconds per period from timescalarfactors.
 */
using System.Collections.Generic;
using System.Linq;
using MC4Core;
using Raize.CodeSiteLogging;

namespace MC4Data_Target {
    
    public class HARTMeasurementUnitsService {
         /// <summary>
         /// Backing field for Default; it stays null until Default is first read.
         /// </summary>
         private static HARTMeasurementUnitsStore _Default;

        /// <summary>
        /// Created on first read and returned on every later read, so all callers share one store
        /// named Default. Both conversion methods read their HART rate category from it.
        /// </summary>
        public static HARTMeasurementUnitsStore Default {
            get {
                if (_Default == null)
                    _Default = new HARTMeasurementUnitsStore { Name = "Default" };

                // Returns the cached instance, so categories added to it stay visible to every
                // later caller.
                return _Default;
            }
        }

        private static HARTMeasurementUnitsStore _Import;

        /// <summary>
        /// A second store named Import, built lazily in the same way. It is a separate object from
        /// Default, so entries added to one do not appear in the other.
        /// </summary>
        public static HARTMeasurementUnitsStore Import {
            get {
                if (_Import == null)
                    _Import = new HARTMeasurementUnitsStore { Name = "Import" };

                return _Import;
            }
        }


        /// <summary>
        /// Lookup of HART unit types: each key holds a HARTMeasurementUnitType whose Items map
        /// item-index enum values to HARTMeasurementUnitItem. The first constructor argument is
        /// ItemIndex, the same number shown in parentheses in the text, e.g. 16 for "gal/min (16)".
        /// The remaining arguments link the item to MC4 units: a category, numerator and
        /// denominator unit items, a rate flag and a time scalar. The totals type has five volume
        /// items with the rate flag false. The rates type has twenty items, each of gal, bbl, m3,
        /// cf and L paired with sec, min, hr and day.
        /// </summary>
        public static Dictionary<HARTMeasurementUnitTypeIndex, HARTMeasurementUnitType> MeasurementUnitTypes = new Dictionary<HARTMeasurementUnitTypeIndex, HARTMeasurementUnitType>() {
            {
                HARTMeasurementUnitTypeIndex.NONE,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.NONE, "None") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_NONE_NONE,
                            new HARTMeasurementUnitItem( 0,  "NONE", 
                                                         MeasurementCategoryIndex.UGVOL, 
                                                         MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                         MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                         false, 
                                                         RateScalarUnits_t.Rate_sec)
                        }
                    }
                }
            }
            ,
            {
                HARTMeasurementUnitTypeIndex.HARTtotalUnits,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.HARTtotalUnits, "HARTtotalUnits") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_TOTAL_GAL,
                            new HARTMeasurementUnitItem(40, "gal (40)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TOTAL_BBL,
                            new HARTMeasurementUnitItem(46, "bbl (46)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_BBL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TOTAL_M3,
                            new HARTMeasurementUnitItem(43, "m3 (43)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TOTAL_CF,
                            new HARTMeasurementUnitItem(112, "cf (112)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_CF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TOTAL_L,
                            new HARTMeasurementUnitItem(41, "L (41)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_L, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                    }
                }
            }
            ,
            {
                HARTMeasurementUnitTypeIndex.HARTrateUnits,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.HARTrateUnits, "HARTrateUnits") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_GAL_SEC,
                            new HARTMeasurementUnitItem(22, "gal/sec (22)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_GAL_MIN,
                            new HARTMeasurementUnitItem(16, "gal/min (16)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_min)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_GAL_HR,
                            new HARTMeasurementUnitItem(136, "gal/hr (136)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_hr)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_GAL_DAY,
                            new HARTMeasurementUnitItem(235, "gal/day (235)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_day)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_BBL_SEC,
                            new HARTMeasurementUnitItem(132, "bbl/sec (132)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_BBL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_BBL_MIN,
                            new HARTMeasurementUnitItem(133, "bbl/min (133)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_BBL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_min)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_BBL_HR,
                            new HARTMeasurementUnitItem(134, "bbl/hr (134)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_BBL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_hr)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_BBL_DAY,
                            new HARTMeasurementUnitItem(135, "bbl/day (135)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_BBL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_day)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_M3_SEC,
                            new HARTMeasurementUnitItem(28, "m3/sec (28)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_M3_MIN,
                            new HARTMeasurementUnitItem(131, "m3/min (131)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_min)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_M3_HR,
                            new HARTMeasurementUnitItem(19, "m3/hr (19)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_hr)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_M3_DAY,
                            new HARTMeasurementUnitItem(29, "m3/day (29)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_day)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_CF_SEC,
                            new HARTMeasurementUnitItem(26, "cf/sec (26)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_CF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_CF_MIN,
                            new HARTMeasurementUnitItem(15, "cf/min (15)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_CF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_min)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_CF_HR,
                            new HARTMeasurementUnitItem(130, "cf/hr (130)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_CF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_hr)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_CF_DAY,
                            new HARTMeasurementUnitItem(27, "cf/day (27)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_CF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_day)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_L_SEC,
                            new HARTMeasurementUnitItem(24, "L/sec (24)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_L, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_L_MIN,
                            new HARTMeasurementUnitItem(17, "L/min (17)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_L, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_min)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_L_HR,
                            new HARTMeasurementUnitItem(138, "L/hr (138)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_L, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_hr)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_RATE_L_DAY,
                            new HARTMeasurementUnitItem(240, "L/day (240)", 
                                                        MeasurementCategoryIndex.UGVOL, 
                                                        MeasurementUnitItemIndex.UI_VOL_L, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        true, 
                                                        RateScalarUnits_t.Rate_day)
                        }
                    }
                }
            }
            ,
            {
                HARTMeasurementUnitTypeIndex.HARTtempUnits,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.HARTtempUnits, "HARTtempUnits") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_CELCIUS,
                            new HARTMeasurementUnitItem(32, "°C (32)", 
                                                        MeasurementCategoryIndex.TEMP, 
                                                        MeasurementUnitItemIndex.UI_VOL_E3M3, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_FAHRENHEIT,
                            new HARTMeasurementUnitItem(33, "°F (33)", 
                                                        MeasurementCategoryIndex.TEMP, 
                                                        MeasurementUnitItemIndex.UI_VOL_E6M3, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_KELVIN,
                            new HARTMeasurementUnitItem(35, "K (35)", 
                                                        MeasurementCategoryIndex.TEMP, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                        ,
                        {
                            HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_RANKINE,
                            new HARTMeasurementUnitItem(34, "°R (34)", 
                                                        MeasurementCategoryIndex.TEMP, 
                                                        MeasurementUnitItemIndex.UI_VOL_MCF, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                    }
                }
            }
            ,
            {
                HARTMeasurementUnitTypeIndex.HARTfreqUnits,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.HARTfreqUnits, "HARTfreqUnits") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_NONE_NONE,
                            new HARTMeasurementUnitItem(0, "Hz", 
                                                        MeasurementCategoryIndex.FREQ, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                    }
                }
            }
            ,
            {
                HARTMeasurementUnitTypeIndex.HARTkfactUnits,
                new HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex.HARTkfactUnits, "HARTkfactUnits") {
                    Items = new Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem>() {
                        {
                            HARTMeasurementUnitItemIndex.HUI_NONE_NONE,
                            new HARTMeasurementUnitItem(0, "Device units", 
                                                        MeasurementCategoryIndex.T1_KFACT, 
                                                        MeasurementUnitItemIndex.UI_NONE_NONE, 
                                                        MeasurementUnitItemIndex.UI_VOL_USG, 
                                                        false, 
                                                        RateScalarUnits_t.Rate_sec)
                        }
                    }
                }
            }
        }
        /// <summary>
        /// HARTfreqUnits and HARTkfactUnits each hold one item keyed HUI_NONE_NONE, the same key as
        /// the NONE type's item. This works only because each type owns its own Items dictionary,
        /// so a lookup must first pick the right unit type.
        /// </summary>
        ;

        /// <summary>
        /// Maps each HARTdvSelection_t value to the HART category whose units apply. FlowRate maps
        /// to HARTrate, and the nine total selections (grand, daily, hourly, polling, monthly and
        /// four previous-period forms) all map to HARTtotal. Frequency maps to HARTfreq,
        /// ActiveKFactor to HARTkfact, InternalTemperature to HARTtemp and ActiveMeterFactor to
        /// HARTnone. Reading a selection absent from the table through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<HARTdvSelection_t, HARTMeasurementCategoryIndex> HARTMeasurementUnitsXRef = new Dictionary<HARTdvSelection_t, HARTMeasurementCategoryIndex>(){
            {HARTdvSelection_t.FlowRate				    , HARTMeasurementCategoryIndex.HARTrate},               
            {HARTdvSelection_t.GrandTotal			    , HARTMeasurementCategoryIndex.HARTtotal},              
            {HARTdvSelection_t.DailyTotal			    , HARTMeasurementCategoryIndex.HARTtotal},             
            {HARTdvSelection_t.HourlyTotal			    , HARTMeasurementCategoryIndex.HARTtotal},              
            {HARTdvSelection_t.PollingTotal			    , HARTMeasurementCategoryIndex.HARTtotal},         
            {HARTdvSelection_t.PrevDayTotal		  	    , HARTMeasurementCategoryIndex.HARTtotal},           
            {HARTdvSelection_t.PrevHourTotal		    , HARTMeasurementCategoryIndex.HARTtotal},            
            {HARTdvSelection_t.PrevPollingTotal		    , HARTMeasurementCategoryIndex.HARTtotal},        
            {HARTdvSelection_t.MonthlyTotal			    , HARTMeasurementCategoryIndex.HARTtotal},          
            {HARTdvSelection_t.PrevMonthTotal		    , HARTMeasurementCategoryIndex.HARTtotal},         
            {HARTdvSelection_t.Frequency			    , HARTMeasurementCategoryIndex.HARTfreq},               
            {HARTdvSelection_t.ActiveKFactor		    , HARTMeasurementCategoryIndex.HARTkfact},                  
            {HARTdvSelection_t.ActiveMeterFactor	    , HARTMeasurementCategoryIndex.HARTnone},             
            {HARTdvSelection_t.InternalTemperature      , HARTMeasurementCategoryIndex.HARTtemp}                
        };


        /// <summary>
        /// Number of seconds in one second, minute, hour and day. The conversions divide by the
        /// source period's entry and multiply by the target's, which converts through a per-second
        /// rate. The RateScalarUnits_t or UserRateIndex value used as the index must land in 0..3,
        /// or the array access throws IndexOutOfRangeException.
        /// </summary>
        static readonly double[] timescalarfactors = new double[] { 1, 60, 3600, 86400 };

        /// <summary>
        /// Converts a rate from one HART rate unit to another, both given by number. Each unit is
        /// routed through its linked MC4 unit item in the working categories.
        /// </summary>
        public static float ConvertOldHARTRateToNewHARTRate(float AValue, ushort AOldHARTRateIndex, ushort ANewHARTRateIndex)
        {
            // Arguments are logged before any lookup, so a call that fails further down still
            // leaves its input in the CodeSite log.
            CodeSite.Send(string.Format("ConvertOldHARTRateToNewHARTRate({0}, {1}, {2})", AValue, AOldHARTRateIndex, ANewHARTRateIndex));
            // Both indexes are resolved only within the HARTrate category of the Default store, so
            // total, temperature and other non-rate codes fall back as unknown.
            HARTMeasurementCategory cat = Default.MeasurementCategories[HARTMeasurementCategoryIndex.HARTrate];
            HARTMeasurementUnitItem item;
            // The ushort is cast straight to the item-index enum, so it matches only when an enum
            // value has that number. An unknown index does not fail: it falls back to whatever
            // entry the Items dictionary enumerates first.
            if (cat.NumeratorUnitType.Items.ContainsKey((HARTMeasurementUnitItemIndex)AOldHARTRateIndex))
                item = cat.NumeratorUnitType.Items[(HARTMeasurementUnitItemIndex)AOldHARTRateIndex];
            else
                item = cat.NumeratorUnitType.Items.First().Value; // should not happen

            // The HART item supplies three things: the MC4 category, the unit item within that
            // category's numerator type, and the time period of the rate.
            var fromCategoryIndex = item.MC4Category;  // working mcat converted to T1 units
            var fromUnitIndex = item.MC4NumIndex;
            var oldTimeScalar = item.MC4RateScalar;

            // Scale factor and offset come from the Working measurement units, not from the HART
            // table. A change to the working unit definitions therefore changes these conversions.
            var fromMCat = MeasurementUnitsService.Working.MeasurementCategories[fromCategoryIndex];
            var fromUnit = fromMCat.NumeratorUnitType.Items[fromUnitIndex];


            // The target index gets the same cast, lookup and fallback as the source.
            HARTMeasurementUnitItem newItem;
            if (cat.NumeratorUnitType.Items.ContainsKey((HARTMeasurementUnitItemIndex)ANewHARTRateIndex))
                newItem = cat.NumeratorUnitType.Items[(HARTMeasurementUnitItemIndex)ANewHARTRateIndex];
            else
                newItem = cat.NumeratorUnitType.Items.First().Value; // should not happen

            // Only the target item's category, numerator unit and time scalar take part in the
            // conversion.
            var toCategoryIndex = newItem.MC4Category;
            var toUnitIndex = newItem.MC4NumIndex;
            var newTimeScalar = newItem.MC4RateScalar;

            // The target unit is resolved from the working categories in the same way. Nothing
            // here requires source and target to share an MC4 category.
            var toMCat = MeasurementUnitsService.Working.MeasurementCategories[toCategoryIndex];
            var toUnit = toMCat.NumeratorUnitType.Items[toUnitIndex];

            // Work in double across the four steps; the result is narrowed to float only on
            // return.
            double convertedValue = AValue;
            // Undo the source unit by dividing by its scale factor and then subtracting its
            // offset. This gives the base value shared by the category's units.
            convertedValue = (convertedValue / fromUnit.ScaleFactor) - fromUnit.Offset;
            // Apply the target unit in reverse order: add its offset, then multiply by its scale
            // factor. When both sides link to the same unit, as gal/min and gal/hr do, these two
            // lines cancel and the value is unchanged.
            convertedValue = (convertedValue + toUnit.Offset) * toUnit.ScaleFactor;
            // Rescale time: dividing by the old period's seconds gives a per-second rate, and
            // multiplying by the new period's seconds gives the target rate. With the old scalar
            // selecting 60 and the new one 3600, 60 gal/min becomes 60 / 60 * 3600 = 3600 gal/hr.
            convertedValue /= timescalarfactors[(int)oldTimeScalar];
            convertedValue *= timescalarfactors[(int)newTimeScalar];

            // Narrowing to float keeps roughly seven significant digits, so large
            // totals-per-period values may lose their last digits.
            return (float)convertedValue;
        }

        /// <summary>
        /// Converts a value in the working T1 meter units to the HART rate unit given by its index
        /// (like gal/min, where index="16"),
        /// <para>
        /// and brings back a string with the converted rate and the unit name appended.</para>
        /// </summary>
        public static string ConvertWorkingT1METER_To_HARTRateString(double AValue, ushort AHARTRateIndex)
        {
            // As in the method above, arguments are logged before any lookup so a failing call
            // still records its input.
            CodeSite.Send(string.Format("ConvertWorkingT1METER_To_HARTRateString({0}, {1})", AValue, AHARTRateIndex));
            HARTMeasurementCategory cat = Default.MeasurementCategories[HARTMeasurementCategoryIndex.HARTrate];
            HARTMeasurementUnitItem item;
            // Same cast-and-fallback lookup as in ConvertOldHARTRateToNewHARTRate. An unknown
            // index converts into the first enumerated rate item's unit, while rateName below is
            // still read by the original index.
            if (cat.NumeratorUnitType.Items.ContainsKey((HARTMeasurementUnitItemIndex)AHARTRateIndex))
                item = cat.NumeratorUnitType.Items[(HARTMeasurementUnitItemIndex)AHARTRateIndex];
            else
                item = cat.NumeratorUnitType.Items.First().Value; // should not happen

            var fromCategoryIndex = item.MC4Category;  // working mcat converted to T1 units
            var fromUnitIndex = item.MC4NumIndex;
            var oldTimeScalar = item.MC4RateScalar;

            // Here fromUnit is the working unit linked to the chosen HART item, which is where the
            // value ends up, not where it starts.
            var fromMCat = MeasurementUnitsService.Working.MeasurementCategories[fromCategoryIndex];
            var fromUnit = fromMCat.NumeratorUnitType.Items[fromUnitIndex];

            // The starting unit is the numerator unit the user has picked for the working T1_METER
            // category, found by its integer UserNumIndex. That category's UserRateIndex gives the
            // starting time period.
            var toMCat = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.T1_METER];
            var toUnit = toMCat.NumeratorUnitType.GetMeasurementUnitItemByIntegerIndex(toMCat.UserNumIndex);

            // Stays in double throughout; the method returns text, so there is no float narrowing.
            double convertedValue = AValue;
            // The value moves from toUnit (the T1 meter unit) into fromUnit (the HART item's
            // unit). It is divided by the meter unit's scale and has its offset subtracted, then
            // gets the HART unit's offset added and is multiplied by its scale. E.g. with meter
            // scale 1, offset 0 and HART scale 2, offset 0, an input of 5 becomes 10.
            convertedValue = (convertedValue / toUnit.ScaleFactor) - toUnit.Offset;
            convertedValue = (convertedValue + fromUnit.Offset) * fromUnit.ScaleFactor;
            // UserRateIndex is used directly as the array index, so it must be 0..3; the HART
            // item's period is applied after it. A meter reading of 120 whose UserRateIndex
            // selects 60, sent to a HART unit whose scalar selects 3600, gives 120 / 60 * 3600 =
            // 7200.
            convertedValue /= timescalarfactors[toMCat.UserRateIndex];
            convertedValue *= timescalarfactors[(int)item.MC4RateScalar];

            string units;

            // The display name is fetched by integer index, and everything from the first space on
            // is dropped, so "gal/min (16)" becomes "gal/min". IndexOf returns -1 for text without
            // a space, which keeps the whole text.
            string rateName = cat.NumeratorUnitType.GetMeasurementUnitItemTextByIntegerIndex(AHARTRateIndex);
            int spaceValue = rateName.IndexOf(" ");
            if (spaceValue >= 0)
                rateName = rateName.Substring(0, spaceValue);


            int choice;

            // Values below 1, including zero and negatives, get six decimals so a rate such as
            // 0.0042 does not print as 0.00. Anything from 1 upward gets two.
            if (convertedValue < 1)
                choice = 6;
            else
                choice = 2;

            // The switch turns the decimal count into a fixed-point format, with two spaces
            // between the number and the unit name.
            switch (choice)
            {
                case 0: // no decimals
                    units = string.Format("{0:F0}  {1}", convertedValue, rateName);
                    break;
                case 1: // 1 decimal
                    units = string.Format("{0:F1}  {1}", convertedValue, rateName);
                    break;
                // F2 rounds to two decimals using the current culture's decimal separator, e.g.
                // 12.3456 gives "12.35  gal/min".
                case 2: // 2 decimals
                    units = string.Format("{0:F2}  {1}", convertedValue, rateName);
                    break;
                case 3: // 3 decimals
                    units = string.Format("{0:F3}  {1}", convertedValue, rateName);
                    break;
                case 4: // 4 decimals
                    units = string.Format("{0:F4}  {1}", convertedValue, rateName);
                    break;
                case 5: // 5 decimals
                    units = string.Format("{0:F5}  {1}", convertedValue, rateName);
                    break;
                // Six fixed decimals, e.g. 0.5 gives "0.500000  gal/min".
                case 6: // 6 decimals
                    units = string.Format("{0:F6}  {1}", convertedValue, rateName);
                    break;
                default:
                    units = string.Format("{0}  {1}", convertedValue, rateName);
                    break;
            }
            // The formatted result is logged before it is returned, pairing with the argument log
            // at the start.
            CodeSite.Send("Result: " + units);
            return units;
        }
    }
}
