/*
 * Converts numeric values between measurement units and holds the unit table that drives those
 * conversions. Convert runs a chain of guards over a source and destination UnitsSpec: categories
 * present and initialized, matching category and unit-type indices, identical unit choices, and
 * NoConvert marks. It returns the input untouched at the first guard that stops it. Otherwise it
 * widens a float, uint or ushort to double and hands it to DoConversion, which undoes the source's
 * numerator, denominator, rate and x1000 steps and applies the destination's. Round is a separate
 * step keyed only on the destination's Decimals, and the three lazily created stores, the logging
 * flag and the MeasurementUnitTypes table are static state shared by every caller.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using Raize.CodeSiteLogging;

using MC4Core;


namespace MC4Data_Target
{
   /// <summary>
   /// Has only static members, so there is no instance state and every caller works with the same
   /// stores, flag and unit table.
   /// </summary>
   public class MeasurementUnitsService
   {
      #region Properties

      /// <summary>
      /// Returns the single store named Working and creates it on the first read. Every later read
      /// hands back that same object, so changes made through it are seen by all callers, including
      /// GenerateWorkingUnitsString below.
      /// </summary>
      public static MeasurementUnitsStore Working
      {
         get
         {
            // A null field means the store has never been read. The object initializer sets Name
            // right after construction, so the store is never handed out unnamed.
            if (_Working == null)
               _Working = new MeasurementUnitsStore() { Name = "Working" };

            return _Working;
         }
      }

      /// <summary>
      /// Uses the same lazy pattern as Working, for the store named Device. The first read creates
      /// it and every later read returns that instance.
      /// </summary>
      public static MeasurementUnitsStore Device
      {
         get
         {
            if (_Device == null)
               _Device = new MeasurementUnitsStore() { Name = "Device" };

            return _Device;
         }
      }

      /// <summary>
      /// Uses the same lazy pattern again, for the store named Import. It is distinct from Working
      /// and Device even though all three start out as freshly constructed stores.
      /// </summary>
      public static MeasurementUnitsStore Import
      {
         get
         {
            if (_Import == null)
               _Import = new MeasurementUnitsStore() { Name = "Import" };

            return _Import;
         }
      }
      #endregion

      #region Fields

      /// <summary>
      /// These are the backing fields for the three stores. They stay null until the matching
      /// property is first read, and being private, nothing outside this class can reset them.
      /// </summary>
      private static MeasurementUnitsStore _Working = null;
      private static MeasurementUnitsStore _Device = null;
      private static MeasurementUnitsStore _Import = null;

      /// <summary>
      /// Starts false, so units debug logging is not suppressed until the setter below is called.
      /// </summary>
      private static bool _SuppressUnitsDebugLogging = false;

      public static bool SuppressUnitsDebugLogging
      {
         get { return _SuppressUnitsDebugLogging; }
         // Setting the flag does more than store it. It also pushes the new value to the shared
         // debug-log service and sends a red CodeSite message, so each assignment produces a log
         // entry, even one that repeats the current value.
         set
         {
            _SuppressUnitsDebugLogging = value;
            MC4DebugLogs.DebugLogsService.Default.LogSuppress_UnitsInit(_SuppressUnitsDebugLogging);
            CodeSite.Send(CodeSiteMsgType.Red, $"SuppressUnitsDebugLogging = {_SuppressUnitsDebugLogging}");
         }
      }

      #endregion

      #region BASIC CONVERSIONS & HELPERS

      /// <summary>
      /// Sends one message to both the units-data and the units-convert logs at level 3, so every
      /// Convert outcome appears in both. DoConversion and Round write to the units-data log only.
      /// </summary>
      private static void LogMessage(string AMessage)
      {
         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, AMessage);
         MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, AMessage);
      }

      /// <summary>
      /// Returns either the original object or a new boxed value of the same runtime type (float,
      /// uint or ushort). An unsupported type is returned as given rather than raising an error,
      /// and ACallSite only labels the log lines. The guards run in a fixed order: null categories,
      /// uninitialized categories, category index, numerator and denominator unit-type indices,
      /// identical unit choices, then NoConvert marks. The first guard that matches returns AValue
      /// unchanged along with a log line giving the reason.
      /// </summary>
      public static object Convert(object AValue, UnitsSpec ASrcSpec, UnitsSpec ADstSpec, string ACallSite)
      {
         // Do we have a valid category to start?
         if (ASrcSpec.SubjectCategory == null && ADstSpec.SubjectCategory == null)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src Category is null, Dst Category is null");
            return AValue;
         }

         // Only the source category is missing here. The log line reads the destination's
         // CategoryIndex, which is not null at this point because the first check already returned
         // when both were null.
         if (ASrcSpec.SubjectCategory == null)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src Category is null, Dst Category is {ADstSpec.SubjectCategory.CategoryIndex}");
            return AValue;
         }

         if (ADstSpec.SubjectCategory == null)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Dst Category is null, Src Category is {ASrcSpec.SubjectCategory.CategoryIndex}");
            return AValue;
         }

         // Do we have valid categories uninitialized? 
         if (ASrcSpec.SubjectCategory.IsInitialized == false && ADstSpec.SubjectCategory.IsInitialized == false)
         {
            // These three checks differ only in the log text they pick. Any uninitialized category
            // on either side ends the call with the value unchanged.
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src Category is uninitialized, Dst Category is uninitialized");
            return AValue;
         }

         if (ASrcSpec.SubjectCategory.IsInitialized == false)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src Category is uninitialized");
            return AValue;
         }

         if (ADstSpec.SubjectCategory.IsInitialized == false)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Dst Category is uninitialized");
            return AValue;
         }

         // Categories check out, continue
         if (ASrcSpec.SubjectCategory.CategoryIndex != ADstSpec.SubjectCategory.CategoryIndex)
         {
            // Specs in different categories, such as a temperature spec against a volume spec, are
            // never scaled across. The value is returned exactly as it came in.
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Category mismatch: src [{ASrcSpec.SubjectCategory.CategoryIndex}, dst [{ADstSpec.SubjectCategory.CategoryIndex}]");
            return AValue;
         }

         // Do we have valid unit types?
         if (ASrcSpec.SubjectNumeratorType.UnitTypeIndex != ADstSpec.SubjectNumeratorType.UnitTypeIndex)
         {
            // Numerator unit types must also match by index. A spec whose numerator type differs
            // is returned unconverted, even when its category matches.
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Category mismatch: src [{ASrcSpec.SubjectNumeratorType.UnitTypeIndex}, dst [{ADstSpec.SubjectNumeratorType.UnitTypeIndex}]");
            return AValue;
         }

         // Denominator types are compared for every spec, including those whose SubjectHasDen is
         // false. Such specs therefore still need SubjectDenominatorType set, with equal indices
         // on both sides, to get past this point.
         if (ASrcSpec.SubjectDenominatorType.UnitTypeIndex != ADstSpec.SubjectDenominatorType.UnitTypeIndex)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Category mismatch: src [{ASrcSpec.SubjectDenominatorType.UnitTypeIndex}, dst [{ADstSpec.SubjectDenominatorType.UnitTypeIndex}]");
            return AValue;
         }


         // Will check some items and make decision if identical source / dest data is passed
         if (ASrcSpec.SubjectHasDen == false) // no denominator
         {
            // Only the source's SubjectHasDen and SubjectIsRate choose the branch, and the
            // destination's own flags are not read here. Each branch returns early only when every
            // unit choice it checks is equal on both sides.
            if (ASrcSpec.SubjectIsRate == false) // no rate
            {
               //  So check num only
               if (ASrcSpec.NumeratorUnitItem == ADstSpec.NumeratorUnitItem)
               {
                  // Specs with the same numerator item but different x1000 flags still fall
                  // through, because DoConversion then scales by 1000 in one direction. For
                  // example, source kPa with IsX1000 true and destination kPa without it turns 2.5
                  // into 2500.
                  if (ASrcSpec.IsX1000 == ADstSpec.IsX1000)
                  {
                     LogMessage($"CONVERT [{ACallSite}]> No conversion: same Num & x1000 items");
                     return AValue;
                  }
               }
            }
            else // rate
            {
               //  So check num only & rate scalar, may differ unit but scalar may be ident = no conversion
               if (ASrcSpec.NumeratorUnitItem == ADstSpec.NumeratorUnitItem)
               {
                  // For rates the time base matters too. With the same unit but RateScalar slot 2
                  // (hour) against slot 3 (day), conversion still runs, and DoConversion turns 1
                  // per hour into 24 per day.
                  if (ASrcSpec.RateScalar == ADstSpec.RateScalar)
                  {
                     if (ASrcSpec.IsX1000 == ADstSpec.IsX1000)
                     {
                        LogMessage($"CONVERT [{ACallSite}]> No conversion: same Num & Rate & x1000 items, Num: {ASrcSpec.NumeratorUnitItem}, Rate: {ASrcSpec.RateScalar}, IsX1000: {ASrcSpec.IsX1000}");
                        return AValue;
                     }
                  }
               }
            }
         }
         else // has denominator
         {
            // With a denominator, both the numerator and denominator items have to match for the
            // shortcut. A different denominator item alone is enough to go on to DoConversion.
            if (ASrcSpec.SubjectIsRate == false) // no rate
            {
               //  So check num & den only
               if (ASrcSpec.NumeratorUnitItem == ADstSpec.NumeratorUnitItem)
               {
                  if (ASrcSpec.DenominatorUnitItem == ADstSpec.DenominatorUnitItem)
                  {
                     if (ASrcSpec.IsX1000 == ADstSpec.IsX1000)
                     {
                        LogMessage($"CONVERT [{ACallSite}]> No conversion: same Num & Den & x1000 items");
                        return AValue;
                     }
                  }
               }
            }
            else // rate
            {
               //  So check num only & den & rate scalar, may differ unit but scalar may be ident = no conversion
               if (ASrcSpec.NumeratorUnitItem == ADstSpec.NumeratorUnitItem)
               {
                  // A rate with a denominator skips conversion only when numerator item,
                  // denominator item, RateScalar and IsX1000 are all equal.
                  if (ASrcSpec.DenominatorUnitItem == ADstSpec.DenominatorUnitItem)
                  {
                     if (ASrcSpec.RateScalar == ADstSpec.RateScalar)
                     {
                        if (ASrcSpec.IsX1000 == ADstSpec.IsX1000)
                        {
                           LogMessage($"CONVERT [{ACallSite}]> No conversion: same Num & Den & Rate & x1000 items");
                           return AValue;
                        }
                     }
                  }
               }
            }
         }


         // Check per-property marking
         if (ASrcSpec.NoConvert && ADstSpec.NoConvert)
         {
            // NoConvert is checked only after the identical-spec shortcut, so when both apply the
            // log reports the identical-items reason. A mark on either side alone is enough to
            // skip conversion.
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src and Dst UnitsSpec are marked NOCONVERT");
            return AValue;
         }

         if (ASrcSpec.NoConvert)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Src UnitsSpec is marked NOCONVERT");
            return AValue;
         }

         if (ADstSpec.NoConvert)
         {
            LogMessage($"CONVERT [{ACallSite}]> No conversion: Dst UnitsSpec is marked NOCONVERT");
            return AValue;
         }


         // Do the convert depending on datatype
         if (AValue is float)
         {
            // A float input is widened to double for the arithmetic and narrowed back afterwards.
            // The result therefore has float precision and is returned boxed as a float, not a
            // double.
            double LFloat = (float)AValue;
            LFloat = DoConversion(LFloat, ASrcSpec, ADstSpec);
            float LResult = (float)LFloat;

            LogMessage($"CONVERT [{ACallSite}]> Conversion: float, {AValue} to {LResult}");
            return LResult;
         }
         else
         if (AValue is uint)
         {
            // Integer results go through Math.Round's default midpoint-to-even rule before the
            // cast, so 2.5 becomes 2 and 3.5 becomes 4. For example, 1000 L held in a uint
            // converts to m³ as 1000 / 1000 = 1, while 1499 L gives 1.499, which rounds to 1.
            double LUint = (uint)AValue;
            LUint = DoConversion(LUint, ASrcSpec, ADstSpec);
            //NB  Now we round, since this is uint no decimals should apply
            uint LResult = (uint)Math.Round(LUint);

            LogMessage($"CONVERT [{ACallSite}]> Conversion: uint, {AValue} to {LResult}");
            return LResult;
         }
         else
         if (AValue is ushort)
         {
            // Follows the same path as uint but casts to ushort instead. The result type matches
            // the input type, so a caller can store it back into the field it came from.
            double LUshort = (ushort)AValue;
            LUshort = DoConversion(LUshort, ASrcSpec, ADstSpec);
            //NB  Now we round, since this is ushort no decimals should apply
            ushort LResult = (ushort)Math.Round(LUshort);

            LogMessage($"CONVERT [{ACallSite}]> Conversion: ushort, {AValue} to {LResult}");
            return LResult;
         }
         else
         {
            // Any other type, double and int included, comes back unchanged. The caller gets no
            // error, only this log line.
            LogMessage($"CONVERT [{ACallSite}]> No conversion: datatype not supported");
            return AValue;    // Invalid DataType, don't convert!
         }
      }


      /// <summary>
      /// Turns a value in source units into destination units in four ordered stages: numerator,
      /// denominator, rate, then x1000. Each unit item's ScaleFactor is expressed as units per base
      /// unit, where the base item has factor 1 and offset 0. Dividing by the source factor and
      /// removing its offset therefore gives base units, and adding the destination offset and
      /// multiplying by its factor gives the target unit. Only the specs' items, flags and
      /// RateScalar are read, and nothing in the specs is changed.
      /// </summary>
      private static double DoConversion(double AValue, UnitsSpec ASrcSpec, UnitsSpec ADstSpec)
      {
         // ( ( V(nv) / SrcMulti -  SrcOffs) + DstOffs)  *   DstMulti
         //             -----------------------------
         //             ( V(dv)  / SrcMulti -  SrcOffs) + DstOffs)  *   DstMulti

         // V(nv) = nominal value, V(dv) = display value

         /////////////////////////////////////////////////////////////////////////////////////////
         // INITIAL
         //
         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"initial: {AValue}");


         /////////////////////////////////////////////////////////////////////////////////////////
         // NUM
         //
         // Reverse Src numerator conversion
         AValue = AValue / ASrcSpec.NumeratorUnitItem.ScaleFactor - ASrcSpec.NumeratorUnitItem.Offset;

         // Forward Dst numerator conversion
         AValue = (AValue + ADstSpec.NumeratorUnitItem.Offset) * ADstSpec.NumeratorUnitItem.ScaleFactor;

         // At this point AValue is in destination numerator units. For example, 100 °C to °F works
         // out as 100 / 1 - (-273.15) = 373.15 K, then (373.15 + (-255.3722222)) * 1.8 = 212.0.
         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"+ NUM: {AValue}");


         /////////////////////////////////////////////////////////////////////////////////////////
         // DEN
         //
         if (ASrcSpec.SubjectHasDen)
         {
            // Reverse Src denominator conversion
            AValue = (AValue + ASrcSpec.DenominatorUnitItem.Offset) * ASrcSpec.DenominatorUnitItem.ScaleFactor;

            // Forward Dst denominator conversion
            AValue = AValue / ADstSpec.DenominatorUnitItem.ScaleFactor - ADstSpec.DenominatorUnitItem.Offset;
         }

         // The denominator stage runs the numerator formula in reverse, multiplying by the source
         // factor and dividing by the destination's, because a per-unit value scales inversely.
         // For example, 6 per minute to per second is (6 + 0) * 0.0166667 = 0.1, then 0.1 / 1 - 0
         // = 0.1. The stage is skipped whenever the source has no denominator, whatever the
         // destination's flag says.
         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"+ DEN: {AValue}");


         /////////////////////////////////////////////////////////////////////////////////////////
         // RAT
         //
         // If rate calibrations do extra conversion
         if (ASrcSpec.SubjectIsRate)
         {
            // Dividing by the source time factor and multiplying by the destination's rescales the
            // time base, so 1 per hour to per day is 1 / 3600 * 86400 = 24. RateScalar is cast to
            // an array index, so it must be 0 to 3 or this throws IndexOutOfRangeException. Only
            // the source's SubjectIsRate decides whether this stage runs.
            AValue /= timescalarfactors[(int)ASrcSpec.RateScalar];
            AValue *= timescalarfactors[(int)ADstSpec.RateScalar];
         }

         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"+ RAT: {AValue}");


         /////////////////////////////////////////////////////////////////////////////////////////
         // x1000
         //
         if (ASrcSpec.IsX1000)
            AValue *= 1e3;

         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"+ src x1000: {AValue}");


         // The source flag above multiplied by 1000 to undo a value held in thousands. The
         // destination flag divides to hold the result in thousands again, so when both flags are
         // set they cancel: 2.5 becomes 2500 and then 2.5.
         if (ADstSpec.IsX1000)
            AValue /= 1e3;

         MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"+ dst x1000: {AValue}");

         // The result is not rounded here. Convert rounds only for the integer types, and rounding
         // to a number of decimals happens separately in Round.
         return AValue;
      }


      /// <summary>
      /// Holds the seconds in each rate period, indexed by (int)RateScalar. Slot 0 is 1, so a rate
      /// with no time base passes through the rate stage unchanged. The ratio between two slots
      /// gives the rescaling; going from slot 1 to slot 2 multiplies by 3600 / 60 = 60, turning 1
      /// per minute into 60 per hour.
      /// </summary>
      private static readonly double[] timescalarfactors = { 1.0,          // none  
                                                             60.0,         // min 
                                                             3600.0,       // hour
                                                             86400.0 };    // day 
      

      /// <summary>
      /// Rounds a value to the destination spec's Decimals and keeps the boxed type. A float is
      /// rounded through double using midpoint-to-even, a uint or ushort is rounded and cast back,
      /// and any other type is returned unchanged. Decimals is cast to int and must lie in 0 to 15,
      /// the range Math.Round accepts, or the call throws ArgumentOutOfRangeException.
      /// </summary>
      public static object Round(object AValue, UnitsSpec ADstSpec)
      {
         // Do the round depending on DATATYPE
         if (AValue is float)
         {
            double LFloat = (float)AValue;
            // The double that the float widens to decides midpoint cases. For example, with
            // Decimals 1, 373.15f widens to 373.149993..., so it rounds to 373.1, not 373.2.
            LFloat = Math.Round(LFloat, (int)ADstSpec.Decimals);
            float LResult = (float)LFloat;

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"ROUND > float, decimals {ADstSpec.Decimals}");
            return LResult;
         }
         else
         if (AValue is uint)
         {
            // A uint value passes through double and comes back as a uint. Decimals still has to
            // be within Math.Round's range on this path.
            double LUint = (uint)AValue;
            LUint = Math.Round(LUint, (int)ADstSpec.Decimals);
            //NB  Now we round, since this is uint no decimals should apply
            uint LResult = (uint)Math.Round(LUint);

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"ROUND > uint, decimals {ADstSpec.Decimals}");
            return LResult;
         }
         else
         if (AValue is ushort)
         {
            // A ushort value follows the same round trip as a uint and is returned as a ushort.
            double LUshort = (ushort)AValue;
            LUshort = Math.Round(LUshort, (int)ADstSpec.Decimals);
            //NB  Now we round, since this is ushort no decimals should apply
            ushort LResult = (ushort)Math.Round(LUshort);

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"ROUND > ushort, decimals {ADstSpec.Decimals}");
            return LResult;
         }
         else
         {
            // Unsupported types such as double are returned as given, as in Convert, so a value
            // that Convert leaves alone is also left alone here.
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, $"ROUND > No rounding: datatype not supported");
            return AValue;    // Invalid DataType, don't round!
         }
      }
      #endregion

      #region WRAPPERS

      /// <summary>
      /// Builds the nominal units string for a set of raw indices without keeping any category. A
      /// throwaway DynamicEditMeasurementCategory with index NONE is given the shared Working store
      /// and the indices, and only its string is returned. Reading Working here creates that store
      /// if no earlier call has.
      /// </summary>
      public static string GenerateWorkingUnitsString(uint AReferencedCategoryIntIndex,
                                             uint ARateIndex,
                                             uint ANumIndex,
                                             uint ADenIndex,
                                             bool AIsRate,
                                             uint ADecimals,
                                             bool AIsStd,
                                             bool AIsX1000)
      {
         // Get proper category
         DynamicEditMeasurementCategory LCategory = new DynamicEditMeasurementCategory(MeasurementCategoryIndex.NONE, "Temp_UnitsString_Working");
         // The arguments are passed through in the same order as this method's parameters, with
         // Working as the store.
         LCategory.UpdateUnitData(Working,
                                  AReferencedCategoryIntIndex,
                                  ARateIndex,
                                  ANumIndex,
                                  ADenIndex,
                                  AIsRate,
                                  ADecimals,
                                  AIsStd,
                                  AIsX1000);

         // Only the string outlives the call. The temporary category is not stored anywhere in
         // this class.
         return LCategory.ToNominalUnitsString();
      }
      #endregion
      #region XML

      /// <summary>
      /// A public static table of every unit type this class knows. Each type maps item indices to
      /// a MeasurementUnitItem built from a position, a code, a scale factor, an offset, a symbol
      /// text and a flag. Position 0 of every type has scale 1 and offset 0 and is the base unit,
      /// and every other factor is units per base unit, the form DoConversion expects; for example,
      /// 1 m³ is 1000 L or 264.17 gal. Only Temperature has nonzero offsets, and most types reuse
      /// the UI_VOL_* keys as slot numbers, so a key's name does not tell its unit.
      /// </summary>
      public static Dictionary<MeasurementUnitTypeIndex, MeasurementUnitType> MeasurementUnitTypes = new Dictionary<MeasurementUnitTypeIndex, MeasurementUnitType>
      {
         {MeasurementUnitTypeIndex.NONE,
            new MeasurementUnitType (MeasurementUnitTypeIndex.NONE, "None")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "NONE", 1.0000000000, 0, "", true)},
               },
            }
         },


         {MeasurementUnitTypeIndex.VOL,          // Volume
            new MeasurementUnitType (MeasurementUnitTypeIndex.VOL, "Volume")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "M3", 1.00000000000000, 0, "m³", true)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "E3M3", .001, 0,"E3m³", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "E6M3", 1e-6,0, "E6m³", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "MCF", 0.0353146667214887,0, "MCF", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "MMCF", .000035314666721488722, 0,"MMCF", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "CF", 35.3146667214886,0, "ft³", true)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "L", 1000,0, "l", true)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "IMPG", 219.96924829908777, 0,"igal", false)},
                     {MeasurementUnitItemIndex.UI_VOL_USG, new MeasurementUnitItem (8, "USG", 264.1720523581484,0, "gal", true)},
                     {MeasurementUnitItemIndex.UI_VOL_BBL, new MeasurementUnitItem (9, "BBL", 6.2898107704321011, 0,"bbl", true)},
                     {MeasurementUnitItemIndex.UI_VOL_SCF, new MeasurementUnitItem (10, "SCF", 35.3146667214886, 0,"SCF", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CC, new MeasurementUnitItem (11, "CC", 1e6, 0,"cm³", false)},
                     {MeasurementUnitItemIndex.UI_VOL_10M3, new MeasurementUnitItem (12, "10M3", .1, 0,"10m³", false)},
                     {MeasurementUnitItemIndex.UI_VOL_100M3, new MeasurementUnitItem (13, "100M3", .01, 0, "100m³", false)}
               },
            }
         },


         {MeasurementUnitTypeIndex.SP,          // Static Pressure
            new MeasurementUnitType (MeasurementUnitTypeIndex.SP, "Static Pressure")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "PA",1, 0.00000, "Pa", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KPA",0.001, 0, "kPa", true)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MPA", 1e-6,0, "MPa", true)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "PSI", 0.00014503773773020922, 0, "psia", true)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "IHGA", 0.00029613388111149232, 0,"\"Hg", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "IWC", 0.00402186266545871, 0,"\"H2O@68F", true)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "FWC", 0.00033488333015026058, 0,"ftH2O@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "ATM", 9.8692326671602272E-06, 0,"atm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_USG, new MeasurementUnitItem (8, "BAR", 1e-05, 0,"bar", false)},
                     {MeasurementUnitItemIndex.UI_VOL_BBL, new MeasurementUnitItem (9, "MBAR", 0.01, 0,"mbar", false)},
                     {MeasurementUnitItemIndex.UI_VOL_SCF, new MeasurementUnitItem (10, "KG/CM2",1.0197162129779282e-5, 0,"kg/cm²", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CC, new MeasurementUnitItem (11, "INWC", 0.00401859996180312, 0,"\"H2O@60F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_10M3, new MeasurementUnitItem (12, "INH20",0.00401473682910261, 0, "\"H2O@39.167F", false)}
               },
            }
         },


         {MeasurementUnitTypeIndex.SPG,          // Static Pressure. Gauge
            new MeasurementUnitType (MeasurementUnitTypeIndex.SPG, "Static Pressure (Gauge)")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "PAG", 1, 0.00000, "Pa(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KPAG", 0.001, 0, "kPa(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MPAG",1e-6, 0, "MPa(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "PSIG", 0.00014503773773020922, 0, "psig", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "IHGAG", 0.00029613388111149232, 0,"\"Hg(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "IWCG", 0.00402186266545871, 0,"\"H2O(g)@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "FWCG", 0.00033488333015026058, 0,"ftH2O(g)@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "ATMG", 9.8692326671602272E-06, 0,"atm(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_USG, new MeasurementUnitItem (8, "BARG", 1e-05, 0,"bar(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_BBL, new MeasurementUnitItem (9, "MBARG",0.01, 0, "mbar(g)", false)},
                     {MeasurementUnitItemIndex.UI_VOL_SCF, new MeasurementUnitItem (10, "KG/CM2G",1.0197162129779282e-5, 0,"kg/cm²(g)", false) },
                     {MeasurementUnitItemIndex.UI_VOL_CC, new MeasurementUnitItem (11, "INWCG", 0.00401859996180312, 0,"\"H2O(g)@60F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_10M3, new MeasurementUnitItem (12, "INH20G",0.00401473682910261, 0, "\"H2O(g)@39.167F", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.DP,          // Diff Pressure
            new MeasurementUnitType (MeasurementUnitTypeIndex.DP, "Differential Pressure")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "PA", 1, 0,"Pa", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KPA", 0.001, 0, "kPa", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MPA", 1e-6,0, "MPa", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "PSI", 0.000145037737730209,0, "psi", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "IHGA", 0.00029613388111149232, 0,"\"Hg", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "IWC", 0.00402186266545871,0, "\"H2O@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "FWC", 0.00033488333015026058, 0,"ftH2O@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "MMWC", 0.102155311702651, 0,"mmH2O@68F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_USG, new MeasurementUnitItem (8, "ATM", 9.8692326671602272E-06,0, "atm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_BBL, new MeasurementUnitItem (9, "BAR", 1e-05, 0,"bar", false)},
                     {MeasurementUnitItemIndex.UI_VOL_SCF, new MeasurementUnitItem (10, "MBAR", 0.01, 0,"mbar", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CC, new MeasurementUnitItem (11, "INWC", 0.00401859996180312, 0,"\"H2O@60F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_10M3, new MeasurementUnitItem (12, "INH20", 0.00401473682910261, 0,"\"H2O@39.167F", false)},
                     {MeasurementUnitItemIndex.UI_VOL_100M3, new MeasurementUnitItem (13, "MMW", 0.102072439029799, 0,"mmH2O@60F", false)},
                     {MeasurementUnitItemIndex.UI_DP_MMHG, new MeasurementUnitItem (14, "MMHG", 0.00750061682704, 0, "mmHg", false)},
                     {MeasurementUnitItemIndex.UI_DP_KG_CM2, new MeasurementUnitItem (15, "KG/CM2", 1.0197162129779e-05,0, "kg/cm²", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.TEMP,       // Temperature
            new MeasurementUnitType (MeasurementUnitTypeIndex.TEMP, "Temperature")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "K",1, 0.00000,"K", true)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "C", 1, -273.15,"°C", true)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "F",1.8, -255.3722222, "°F", true)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "R", 1.8, 0,"°R", true)},
               },
            }
         },


         {MeasurementUnitTypeIndex.MASS,       // Mass
            new MeasurementUnitType (MeasurementUnitTypeIndex.MASS, "Mass")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "KG",1,0, "kg", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "LBM",2.2046226218487757,0, "lbm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "G", 1000, 0,"g", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.ENER,       // Energy
            new MeasurementUnitType (MeasurementUnitTypeIndex.ENER, "Energy")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "J",1,0, "J", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KJ", .001,0, "kJ", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MJ", 1e-6, 0,"MJ", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "GJ",1e-9, 0, "GJ", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "BTU", 0.00094781712031331739,0, "Btu", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "MBTU", 9.4781712031331739e-7, 0, "MBtu", false)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "MMBTU", 9.4781712031331739e-10, 0,"MMBtu", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "KWH",  2.7777777777777781e-7, 0,"kWh", false)},
                     {MeasurementUnitItemIndex.UI_VOL_USG, new MeasurementUnitItem (8, "KCAL",  0.00023884589662749596,0, "kcal", false)},
                     {MeasurementUnitItemIndex.UI_VOL_BBL, new MeasurementUnitItem (9, "10MJ", 1e-7, 0,"10MJ", false)},
                     {MeasurementUnitItemIndex.UI_VOL_SCF, new MeasurementUnitItem (10, "100MJ", 1e-08, 0,"100MJ", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CC, new MeasurementUnitItem (11, "BTUC",  0.000948213329034766, 0,"BtuC", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.VOLT,       // Voltage
            new MeasurementUnitType (MeasurementUnitTypeIndex.VOLT, "Voltage")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "V",1,0, "V", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "MV",  1000, 0,"mV", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.MOLM,       // Molar Mass
            new MeasurementUnitType (MeasurementUnitTypeIndex.MOLM, "Molar Mass")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "KG/KGMOL",1,0,  "kg/kg∙mol", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "LB/LBMOL",1, 0, "lb/lb∙mol", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "G/GMOL", 1, 0,"g/g∙mol", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.LEN,       // Length
            new MeasurementUnitType (MeasurementUnitTypeIndex.LEN, "Length")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "M", 1, 0,"m", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "CM", 100, 0,  "cm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MM", 1000, 0,"mm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "KM",0.001, 0, "km", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "IN",39.3700787401575,0, "inch", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "FT", 3.28083989501312, 0,"ft", false)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "Y", 1.09361329833771,0, "yard", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "MILE", 0.000621371192237338, 0,"mile", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.FREQ,       // Frequency
            new MeasurementUnitType (MeasurementUnitTypeIndex.FREQ, "Frequency")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "HZ", 1,0, "Hz", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KHZ", .001,0,  "kHz", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MHZ",  1e-6,0, "MHz", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.RES,       // Resistance
            new MeasurementUnitType (MeasurementUnitTypeIndex.RES, "Resistance")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "OHMS", 1,0, "Ohm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "KILOOHMS",  .001, 0,"kOhm", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MEGAOHMS", 1e-6,0, "MOhm", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.CURR,  // Current
            new MeasurementUnitType (MeasurementUnitTypeIndex.CURR, "Current")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "A", 1, 0,"A", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "MA", 1000,0, "mA", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.TIME,  // Time
            new MeasurementUnitType (MeasurementUnitTypeIndex.TIME, "Time")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "S", 1, 0, "s", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "MSEC", 1000, 0, "ms", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "M", 0.016666666666666666, 0,"mins", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "H", 0.00027777777777777778, 0,"hours", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MMCF, new MeasurementUnitItem (4, "D",1.1574074074074074e-05, 0, "days", false)},
                     {MeasurementUnitItemIndex.UI_VOL_CF, new MeasurementUnitItem (5, "W", 1.653439153439153e-06, 0,"weeks", false)},
                     {MeasurementUnitItemIndex.UI_VOL_L, new MeasurementUnitItem (6, "MONTH", 3.802651757e-07, 0,"months", false)},
                     {MeasurementUnitItemIndex.UI_VOL_IMPG, new MeasurementUnitItem (7, "YEAR",  3.16887646e-08, 0,"years", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.PERC,  // Percent
            new MeasurementUnitType (MeasurementUnitTypeIndex.PERC, "Percent")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "PERC",1, 0, "%", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "FRAC", .01,0, "", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.PULS,  // Pulse
            new MeasurementUnitType (MeasurementUnitTypeIndex.PULS, "Pulse")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "PULSE", 1, 0,"pulses", true)},
               },
            }
         },


         {MeasurementUnitTypeIndex.VISC,  // Viscosity
            new MeasurementUnitType (MeasurementUnitTypeIndex.VISC, "Viscosity")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "KG/M*SEC", 1, 0, "kg/m∙sec", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "P",10, 0,"P", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "CP",1000, 0, "cP", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "LBM/FT*S", 0.67196897513950957, 0,"lbm/ft∙s", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.MOLE,  // Mole
            new MeasurementUnitType (MeasurementUnitTypeIndex.MOLE, "Mole")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "KGMOL", 1, 0,"kg∙mol", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "LBMOL", 2.2046226218487757,0, "lb∙mol", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "GMOL", 1000,0, "g∙mol", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.RELD,  // Relative Density
            new MeasurementUnitType (MeasurementUnitTypeIndex.RELD, "Relative Density")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "ADEN", 1, 0,"ADen", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "RDL",  0.00100098497,0, "RDL", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "RDG", 0.81605177231, 0,"RDG", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.FRAC,  // Fraction
            new MeasurementUnitType (MeasurementUnitTypeIndex.FRAC, "Fraction")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "FRAC", 1, 0,"", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "PERC",100, 0, "%", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.TICK,  // System Ticks
            new MeasurementUnitType (MeasurementUnitTypeIndex.TICK, "System Ticks")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "TICK",1, 0, "ticks", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "µS", 10000, 0,"µs", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "MS",10,0, "ms", false)},
                     {MeasurementUnitItemIndex.UI_VOL_MCF, new MeasurementUnitItem (3, "S",0.01, 0,"s", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.RDATE,  // Real Date
            new MeasurementUnitType (MeasurementUnitTypeIndex.RDATE, "Real Date")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "REALDATE",1,0, "YYYYMMDD", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.RTIME,  // Real Time
            new MeasurementUnitType (MeasurementUnitTypeIndex.RTIME, "Real Time")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "REALTIME", 1,0, "HHMMSSCC", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.UNITY,    // Unity
            new MeasurementUnitType (MeasurementUnitTypeIndex.UNITY, "Unity")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "UNITY", 1, 0,"1", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.POW,       // Power
            new MeasurementUnitType (MeasurementUnitTypeIndex.POW, "Power")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "W",1,0, "W", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "MW",1000,0,  "mW", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "KW", 0.001, 0,"kW", false)},
               },
            }
         },


         {MeasurementUnitTypeIndex.CHRG,  // Charge
            new MeasurementUnitType (MeasurementUnitTypeIndex.CHRG, "Charge")
            {
               Items = new Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem>
               {
                     {MeasurementUnitItemIndex.UI_NONE_NONE, new MeasurementUnitItem (0, "AHOUR", 1,0, "Ah", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E3M3, new MeasurementUnitItem (1, "MAHOUR", 1000, 0,"mAh", false)},
                     {MeasurementUnitItemIndex.UI_VOL_E6M3, new MeasurementUnitItem (2, "C", 3600, 0,"C", false)},
               },
            }
         },
      };
      #endregion
   }
}
