/*
 * Works out which numerator unit, denominator unit, rate scalar, x1000 flag and decimal count
 * apply to a measurement category, either for its nominal settings or for device or display unit
 * strings. The constructors test the category's runtime type and pass it to one Initialize method
 * for each kind and source. Those methods copy unit types and flags from the category, then choose
 * items by a keyword, by the category's user selections, or by parsing a bracketed metadata
 * string. Dynamic-select categories build a nested UnitsSpec for their referenced category and
 * copy its results. ToUnitsString turns the chosen units into display text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

using MC4Data_Target.ExtensionMethods_Enum;
using MC4DebugLogs;

namespace MC4Data_Target
  {
  public class UnitsSpec
    {
    public BaseMeasurementCategory SubjectCategory { get; private set; }
    public MeasurementUnitType SubjectNumeratorType { get; private set; }
    public MeasurementUnitType SubjectDenominatorType { get; private set; }

    /// <summary>
    /// Both start as the category's HasDen and IsRate. Parsing a metadata string resets both and
    /// then sets them only from what the string holds.
    /// </summary>
    public bool SubjectHasDen { get; private set; }
    public bool SubjectIsRate { get; private set; }

    public MeasurementUnitItem NumeratorUnitItem { get; private set; }
    public MeasurementUnitItem DenominatorUnitItem { get; private set; }

    public RateScalarUnits_t RateScalar { get; private set; }

    public bool IsX1000 { get; private set; }
    public UInt32 Decimals { get; private set; }
    /// <summary>
    /// True for every spec built from the category alone. With unit strings it is true only when
    /// both strings match, ignoring case, and neither is DYNA.
    /// </summary>
    public bool NoConvert { get; private set; }

    /// <summary>
    /// Set only by the dynamic-select initializers, and stays null when that category has no
    /// referenced category.
    /// </summary>
    public BaseMeasurementCategory ReferencedCategory { get; private set; } = null;
    /// <summary>
    /// Assigned only by the category-and-source constructor. The string constructor leaves it at
    /// its default, and the device and display initializers it reaches do not read it.
    /// </summary>
    private UnitsSpecSource SpecSource;

    /// <summary>
    /// ParseUnitsSpec tries these from most to least specific. regexND would also match the bracket
    /// part of "[A/B],R" and drop the rate, so regexNDR must come first; likewise regexN would
    /// match "[A]" in "[A],R", so regexNR comes before it. The patterns are not anchored, so a
    /// match anywhere in the string counts.
    /// </summary>
    private Regex regexNDR = new Regex(@"\[(\w+)/(\w+)\],(\w+)", RegexOptions.Compiled);
    private Regex regexNR = new Regex(@"\[(\w+)\],(\w+)", RegexOptions.Compiled);
    private Regex regexND = new Regex(@"\[(\w+)/(\w+)\]", RegexOptions.Compiled);
    private Regex regexN = new Regex(@"\[(\w+)\]", RegexOptions.Compiled);

    /// <summary>
    /// Leaves every property at its default, so NumeratorUnitItem is null and ToUnitsString returns
    /// "--".
    /// </summary>
    public UnitsSpec()
      {
      }

    public UnitsSpec(BaseMeasurementCategory ACategory)
      : this(ACategory, UnitsSpecSource.NominalUnits)
      {
      }

    /// <summary>
    /// NoConvert is set before dispatch so that the initializers' log messages carry the NOCONVERT
    /// suffix. The type tests run in order and the first match wins. A category of none of the
    /// three kinds leaves SubjectCategory and all unit data unset.
    /// </summary>
    public UnitsSpec(BaseMeasurementCategory ACategory, UnitsSpecSource ASource)
      {
      NoConvert = true;
      SpecSource = ASource;

      if (ACategory is FixedMeasurementCategory)
        Initialize_FixedCategory_NoOverrides(ACategory as FixedMeasurementCategory);

      else if (ACategory is DynamicEditMeasurementCategory)
        Initialize_DynamicEditCategory_NoOverrides(ACategory as DynamicEditMeasurementCategory);

      else if (ACategory is DynamicSelectMeasurementCategory)
        Initialize_DynamicSelectCategory_NoOverrides(ACategory as DynamicSelectMeasurementCategory);

      }

    /// <summary>
    /// Both strings must be non-null, because UpdateNoConvert calls ToUpper on them.
    /// SubjectCategory is stored before the IsInitialized test, so an uninitialized category still
    /// yields a spec holding that category but no unit items. Any source other than DeviceUnits or
    /// DisplayUnits throws.
    /// </summary>
    public UnitsSpec(BaseMeasurementCategory ACategory, string AUnits, string ADispUnits, UnitsSpecSource ASource )
      {
      SubjectCategory = ACategory;

      if (!ACategory.IsInitialized)
        return;

      UpdateNoConvert(AUnits, ADispUnits);

      if (ASource == UnitsSpecSource.DeviceUnits)
        {
        // For a dynamic-select category the strings passed here are not forwarded; its initializer
        // reads SelectedReg_Units and SelectedReg_DispUnits from the category instead. NoConvert
        // still reflects the strings passed here.
        if (ACategory is FixedMeasurementCategory)
          Initialize_FixedCategory_DeviceUnits(ACategory as FixedMeasurementCategory, AUnits);

        else if (ACategory is DynamicEditMeasurementCategory)
          Initialize_DynamicEditCategory_DeviceUnits(ACategory as DynamicEditMeasurementCategory, AUnits);

        else if (ACategory is DynamicSelectMeasurementCategory)
          Initialize_DynamicSelectCategory_DeviceUnits(ACategory as DynamicSelectMeasurementCategory);

        }

      else if (ASource == UnitsSpecSource.DisplayUnits)
        {
        if (ACategory is FixedMeasurementCategory)
          Initialize_FixedCategory_DisplayUnits(ACategory as FixedMeasurementCategory, ADispUnits);

        else if (ACategory is DynamicEditMeasurementCategory)
          Initialize_DynamicEditCategory_DisplayUnits(ACategory as DynamicEditMeasurementCategory, ADispUnits);

        else if (ACategory is DynamicSelectMeasurementCategory)
          Initialize_DynamicSelectCategory_DisplayUnits(ACategory as DynamicSelectMeasurementCategory);

        }

      else
        throw new Exception("Unexpected source NominalUnits in UnitsSpec constructor");

      }

    /// <summary>
    /// Splits a spec such as "[A/B],R" into Num "A", Den "B" and Rate "R". "[A],R" fills only Num
    /// and Rate, "[A/B]" only Num and Den, and "[A]" only Num. A string with no bracketed part
    /// leaves all three empty. The finally block logs the parts even when matching throws, as it
    /// does for a null spec.
    /// </summary>
    protected void ParseUnitsSpec(string ASpec, out string ANum, out string ADen, out string ARate)
      {
      ANum = "";  ADen = "";  ARate = "";

      try
        {
        Match NDRMatch = this.regexNDR.Match(ASpec);
        if (NDRMatch.Success)
          {
          ANum  = NDRMatch.Groups[1].Value;
          ADen  = NDRMatch.Groups[2].Value;
          ARate = NDRMatch.Groups[3].Value;
          }

        else
          {
          Match NRMatch = this.regexNR.Match(ASpec);
          if (NRMatch.Success)
            {
            ANum  = NRMatch.Groups[1].Value;
            ARate = NRMatch.Groups[2].Value;
            }

          else
            {
            Match NDMatch = this.regexND.Match(ASpec);
            if (NDMatch.Success)
              {
              ANum = NDMatch.Groups[1].Value;
              ADen = NDMatch.Groups[2].Value;
              }

            else
              {
              Match NMatch = this.regexN.Match(ASpec);
              if (NMatch.Success)
                {
                ANum = NMatch.Groups[1].Value;
                }
              }
            }
          }
        }

      finally
        {
        MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, "* ParseUnitsSpec, Num=[" + ANum + "], Den=[" + ADen + "], Rate=[" + ARate + "]");
        MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, "* ParseUnitsSpec, Num=[" + ANum + "], Den=[" + ADen + "], Rate=[" + ARate + "]");
        }

      }

    /// <summary>
    /// Overrides the flags copied from the category. SubjectHasDen becomes true only when a
    /// denominator name parses, and SubjectIsRate only when the rate part is one of the four known
    /// names. Names go through Enum.TryParse, so a name that is not a MeasurementUnitItemIndex
    /// member leaves that item as it was. Example: "[A]" gives the ItemIndex 0 denominator,
    /// SubjectHasDen false, SubjectIsRate false and an unchanged RateScalar.
    /// </summary>
    protected void SetSpecifiedUnitsFromMetaDataString(string AMetaData)
      {
      string Num = "";
      string Den = "";
      string RateStr = "";

      SubjectHasDen = false;
      SubjectIsRate = false;

      this.ParseUnitsSpec(AMetaData, out Num, out Den, out RateStr);

      // An empty numerator falls back to the item whose ItemIndex is 0, the same item the BASE
      // keyword picks.
      if (Num == "")
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(0);
      else
        {
        MeasurementUnitItemIndex UINum;
        if (Enum.TryParse(Num, out UINum))
          NumeratorUnitItem = SubjectNumeratorType.Items[UINum];
        }

      // The fallback denominator is set even though SubjectHasDen stays false, so ToUnitsString
      // does not show it.
      if (Den == "")
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(0);
      else
        {
        MeasurementUnitItemIndex UIDen;
        if (Enum.TryParse(Den, out UIDen))
          {
          DenominatorUnitItem = SubjectDenominatorType.Items[UIDen];
          SubjectHasDen = true;
          }
        }

      if (RateStr != "")
        {
        // Rate names are compared case-sensitively against these upper-case spellings, so
        // "Rate_sec" falls to the default branch.
        if (RateStr == "Rate_NO")
          SubjectIsRate = false;

        else
          {
          switch (RateStr)
            {
            case "Rate_SEC":
              RateScalar = RateScalarUnits_t.Rate_sec;
              break;
            case "Rate_MIN":
              RateScalar = RateScalarUnits_t.Rate_min;
              break;
            case "Rate_HR":
              RateScalar = RateScalarUnits_t.Rate_hr;
              break;
            case "Rate_DAY":
              RateScalar = RateScalarUnits_t.Rate_day;
              break;
            // An unknown rate name returns at once, which skips the NOCONVERT log below and leaves
            // RateScalar at its earlier value.
            default:
              SubjectIsRate = false;
              return;
            }

          SubjectIsRate = true;
          }
        }

      if (NoConvert)
        {
        DebugLogsService.Default.Log_UnitsData(3, "metadata -> NOCONVERT");
        DebugLogsService.Default.Log_UnitsConvert(3, "metadata -> NOCONVERT");
        }

      }

    /// <summary>
    /// Device units for a fixed category never use x1000 and always use 4 decimals. "BASE" or an
    /// empty string picks the ItemIndex 0 numerator and denominator with a per-second rate.
    /// Anything else is parsed as metadata, which leaves RateScalar at its default unless the
    /// string names a rate.
    /// </summary>
    protected void Initialize_FixedCategory_DeviceUnits(FixedMeasurementCategory ACategory, string AUnits)
      {
      string logmessage = string.Format("* UnitsSpec: set from Fixed MCat [{0:X4} {1}] for DeviceUnits (Units = {2})",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, AUnits);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      SubjectNumeratorType = SubjectCategory.NumeratorUnitType;
      SubjectDenominatorType = SubjectCategory.DenominatorUnitType;
      SubjectHasDen = SubjectCategory.HasDen;
      SubjectIsRate = SubjectCategory.IsRate;

      IsX1000 = false;
      Decimals = 4;

      if (AUnits == "BASE" || AUnits == "")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(0);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(0);
        RateScalar = RateScalarUnits_t.Rate_sec;
        }
      else
        {
        SetSpecifiedUnitsFromMetaDataString(AUnits);
        }

      }

    /// <summary>
    /// For display units, "SYST" or an empty string takes the user's numerator, denominator, rate
    /// and decimals stored on the category. "BASE" takes the ItemIndex 0 items, a per-second rate
    /// and 4 decimals. Anything else is parsed with Decimals left at 4. IsX1000 is false in every
    /// branch.
    /// </summary>
    protected void Initialize_FixedCategory_DisplayUnits(FixedMeasurementCategory ACategory, string ADispUnits)
      {
      string logmessage = string.Format("* UnitsSpec: set from Fixed MCat [{0:X4} {1}] for DisplayUnits (DispUnits = {2})",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, ADispUnits);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      SubjectNumeratorType = SubjectCategory.NumeratorUnitType;
      SubjectDenominatorType = SubjectCategory.DenominatorUnitType;
      SubjectHasDen = SubjectCategory.HasDen;
      SubjectIsRate = SubjectCategory.IsRate;

      IsX1000 = false;
      Decimals = 4;

      if (ADispUnits == "SYST" || ADispUnits == "")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(SubjectCategory.UserNumIndex);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(SubjectCategory.UserDenIndex);
        // The user rate index is cast straight to the enum, so its integer must follow the enum's
        // numbering.
        RateScalar = (RateScalarUnits_t)SubjectCategory.UserRateIndex;
        Decimals = SubjectCategory.UserDecimals;
        }
      else if (ADispUnits == "BASE")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(0);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(0);
        RateScalar = RateScalarUnits_t.Rate_sec;
        Decimals = 4;
        }
      else
        {
        SetSpecifiedUnitsFromMetaDataString(ADispUnits);
        }
      }

    /// <summary>
    /// Unlike the fixed case, "DYNA" selects the user's settings, including the x1000 flag. An
    /// empty string is not a keyword here: it goes to the metadata parser, which gives the
    /// ItemIndex 0 items with no denominator shown and no rate.
    /// </summary>
    protected void Initialize_DynamicEditCategory_DeviceUnits(DynamicEditMeasurementCategory ACategory, string AUnits)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicEdit MCat [{0:X4} {1}] for DeviceUnits (Units = {2})",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, AUnits);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      DynamicEditMeasurementCategory Temp_EditCategory = SubjectCategory as DynamicEditMeasurementCategory;
      SubjectNumeratorType = Temp_EditCategory.NumeratorUnitType;
      SubjectDenominatorType = Temp_EditCategory.DenominatorUnitType;
      SubjectHasDen = Temp_EditCategory.HasDen;
      SubjectIsRate = Temp_EditCategory.IsRate;

      if (AUnits == "DYNA")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserNumIndex);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserDenIndex);
        RateScalar = (RateScalarUnits_t)Temp_EditCategory.UserRateIndex;
        IsX1000 = Temp_EditCategory.UserIsX1000;
        Decimals = Temp_EditCategory.UserDecimals;
        }
      else if (AUnits == "BASE")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(0);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(0);
        RateScalar = RateScalarUnits_t.Rate_sec;
        IsX1000 = false;
        Decimals = 4;
        }
      else
        {
        // Parsing does not touch IsX1000 or Decimals, so they are set afterwards to the plain
        // defaults.
        SetSpecifiedUnitsFromMetaDataString(AUnits);

        IsX1000 = false;
        Decimals = 4;
        }

      }

    /// <summary>
    /// IsX1000 and Decimals start from the user's settings. The metadata branch therefore keeps
    /// both, and the BASE branch resets only Decimals, keeping the user's x1000 flag.
    /// </summary>
    protected void Initialize_DynamicEditCategory_DisplayUnits(DynamicEditMeasurementCategory ACategory, string ADispUnits)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicEdit MCat [{0:X4} {1}] for DisplayUnits (DispUnits = {2})",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, ADispUnits);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;
      DynamicEditMeasurementCategory Temp_EditCategory = SubjectCategory as DynamicEditMeasurementCategory;

      SubjectNumeratorType = Temp_EditCategory.NumeratorUnitType;
      SubjectDenominatorType = Temp_EditCategory.DenominatorUnitType;
      SubjectHasDen = Temp_EditCategory.HasDen;
      SubjectIsRate = Temp_EditCategory.IsRate;

      IsX1000 = Temp_EditCategory.UserIsX1000;
      Decimals = Temp_EditCategory.UserDecimals;

      if (ADispUnits == "DYNA")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserNumIndex);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserDenIndex);
        RateScalar = (RateScalarUnits_t)Temp_EditCategory.UserRateIndex;
        Decimals = Temp_EditCategory.UserDecimals;
        }
      else if (ADispUnits == "BASE")
        {
        NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(0);
        DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(0);
        RateScalar = RateScalarUnits_t.Rate_sec;
        Decimals = 4;
        }
      else
        {
        SetSpecifiedUnitsFromMetaDataString(ADispUnits);
        }

      }

    /// <summary>
    /// Nominal settings for a fixed category: the user's numerator, denominator, rate and decimals,
    /// without x1000.
    /// </summary>
    protected void Initialize_FixedCategory_NoOverrides(FixedMeasurementCategory ACategory)
      {
      string logmessage = string.Format("* UnitsSpec: set from Fixed MCat [{0:X4} {1}] for {2}",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, SpecSource);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      SubjectNumeratorType = SubjectCategory.NumeratorUnitType;
      SubjectDenominatorType = SubjectCategory.DenominatorUnitType;
      SubjectHasDen = SubjectCategory.HasDen;
      SubjectIsRate = SubjectCategory.IsRate;

      IsX1000 = false;
      Decimals = SubjectCategory.UserDecimals;

      NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(SubjectCategory.UserNumIndex);
      DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(SubjectCategory.UserDenIndex);
      RateScalar = (RateScalarUnits_t)SubjectCategory.UserRateIndex;
      }

    /// <summary>
    /// Same as the fixed case, but it also takes the user's x1000 flag.
    /// </summary>
    protected void Initialize_DynamicEditCategory_NoOverrides(DynamicEditMeasurementCategory ACategory)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicEdit MCat [{0:X4} {1}] for {2}",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, SpecSource);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      SubjectNumeratorType = SubjectCategory.NumeratorUnitType;
      SubjectDenominatorType = SubjectCategory.DenominatorUnitType;

      SubjectHasDen = SubjectCategory.HasDen;
      SubjectIsRate = SubjectCategory.IsRate;

      DynamicEditMeasurementCategory Temp_EditCategory = SubjectCategory as DynamicEditMeasurementCategory;
      IsX1000 = Temp_EditCategory.UserIsX1000;
      Decimals = Temp_EditCategory.UserDecimals;

      NumeratorUnitItem = SubjectNumeratorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserNumIndex);
      DenominatorUnitItem = SubjectDenominatorType.GetMeasurementUnitItemByIntegerIndex(Temp_EditCategory.UserDenIndex);
      RateScalar = (RateScalarUnits_t)Temp_EditCategory.UserRateIndex;
      }

    /// <summary>
    /// Copies everything from a nested spec built for the referenced category with the same source,
    /// so resolution follows the reference. If the referenced category is itself dynamic-select,
    /// this recurses again, so the chain of references has to end. A null reference is only logged,
    /// which leaves unit types and items null and makes ToUnitsString return "--".
    /// </summary>
    protected void Initialize_DynamicSelectCategory_NoOverrides(DynamicSelectMeasurementCategory ACategory)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicSelect MCat [{0:X4} {1}] for {2}",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex, SpecSource);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      ReferencedCategory = ACategory.ReferencedCategory;
      if (ReferencedCategory == null)
        {
        DebugLogsService.Default.Log_UnitsData(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        DebugLogsService.Default.Log_UnitsConvert(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        }

      else
        {
        SubjectNumeratorType = ReferencedCategory.NumeratorUnitType;
        SubjectDenominatorType = ReferencedCategory.DenominatorUnitType;
        SubjectHasDen = ReferencedCategory.HasDen;
        SubjectIsRate = ReferencedCategory.IsRate;

        UnitsSpec Temp_UnitsSpec = new UnitsSpec(ReferencedCategory, SpecSource);
        IsX1000 = Temp_UnitsSpec.IsX1000;
        Decimals = Temp_UnitsSpec.Decimals;

        NumeratorUnitItem = Temp_UnitsSpec.NumeratorUnitItem;
        DenominatorUnitItem = Temp_UnitsSpec.DenominatorUnitItem;
        RateScalar = Temp_UnitsSpec.RateScalar;
        }
      }

    /// <summary>
    /// The nested spec gets the category's stored selection strings and the DeviceUnits source. If
    /// the referenced category is not initialized, the nested spec returns early and the copied
    /// items are null. Only unit data is copied; the nested NoConvert is not, so this instance
    /// keeps the value computed from its own strings.
    /// </summary>
    protected void Initialize_DynamicSelectCategory_DeviceUnits(DynamicSelectMeasurementCategory ACategory)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicSelect MCat [{0:X4} {1}] for DeviceUnits",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;
      ReferencedCategory = ACategory.ReferencedCategory;
      if (ReferencedCategory == null)
        {
        DebugLogsService.Default.Log_UnitsData(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        DebugLogsService.Default.Log_UnitsConvert(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        }

      else
        {
        SubjectNumeratorType = ReferencedCategory.NumeratorUnitType;
        SubjectDenominatorType = ReferencedCategory.DenominatorUnitType;
        SubjectHasDen = ReferencedCategory.HasDen;
        SubjectIsRate = ReferencedCategory.IsRate;

        UnitsSpec Temp_UnitsSpec = new UnitsSpec(ReferencedCategory, ACategory.SelectedReg_Units, ACategory.SelectedReg_DispUnits, UnitsSpecSource.DeviceUnits);
        IsX1000 = Temp_UnitsSpec.IsX1000;
        Decimals = Temp_UnitsSpec.Decimals;

        NumeratorUnitItem = Temp_UnitsSpec.NumeratorUnitItem;
        DenominatorUnitItem = Temp_UnitsSpec.DenominatorUnitItem;
        RateScalar = Temp_UnitsSpec.RateScalar;
        }
      }

    /// <summary>
    /// Mirrors the device-units version but resolves the referenced category with the DisplayUnits
    /// source.
    /// </summary>
    protected void Initialize_DynamicSelectCategory_DisplayUnits(DynamicSelectMeasurementCategory ACategory)
      {
      string logmessage = string.Format("* UnitsSpec: set from DynamicSelect MCat [{0:X4} {1}] for DisplayUnits",
                                  (uint)ACategory.CategoryIndex, ACategory.CategoryIndex);

      logmessage += NoConvert ? ": NOCONVERT" : "";
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(3, logmessage);
      MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(3, logmessage);

      SubjectCategory = ACategory;

      ReferencedCategory = ACategory.ReferencedCategory;
      if (ReferencedCategory == null)
        {
        DebugLogsService.Default.Log_UnitsData(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        DebugLogsService.Default.Log_UnitsConvert(3, string.Format("** ReferencedCategory is NULL in {0}", ACategory.CategoryIndex));
        }

      else
        {
        SubjectNumeratorType = ReferencedCategory.NumeratorUnitType;
        SubjectDenominatorType = ReferencedCategory.DenominatorUnitType;
        SubjectHasDen = ReferencedCategory.HasDen;
        SubjectIsRate = ReferencedCategory.IsRate;

        UnitsSpec Temp_UnitsSpec = new UnitsSpec(ReferencedCategory, ACategory.SelectedReg_Units, ACategory.SelectedReg_DispUnits, UnitsSpecSource.DisplayUnits);
        IsX1000 = Temp_UnitsSpec.IsX1000;
        Decimals = Temp_UnitsSpec.Decimals;

        NumeratorUnitItem = Temp_UnitsSpec.NumeratorUnitItem;
        DenominatorUnitItem = Temp_UnitsSpec.DenominatorUnitItem;
        RateScalar = Temp_UnitsSpec.RateScalar;
        }
      }

    /// <summary>
    /// Compares the strings case-insensitively. Example: "base" and "BASE" give true, "BASE" and
    /// "SYST" give false, and "DYNA" against "dyna" gives false.
    /// </summary>
    private void UpdateNoConvert(string AUnits, string ADispUnits)
      {
      NoConvert = (AUnits.ToUpper() == ADispUnits.ToUpper()) && (AUnits.ToUpper() != "DYNA");
      }

    /// <summary>
    /// Builds the numerator text, then appends "/denominator" when SubjectHasDen and "/rate" from
    /// the rate enum's description when SubjectIsRate, then prefixes "x1000 " when IsX1000.
    /// Example: numerator text "kg" with no denominator, no rate and IsX1000 true gives "x1000 kg".
    /// </summary>
    public string ToUnitsString()
      {
      if (NumeratorUnitItem == null)
        return "--";

      string ReturnStr = NumeratorUnitItem.Text;
      if (SubjectHasDen)
        ReturnStr = string.Format("{0}/{1}", ReturnStr, DenominatorUnitItem);

      if (SubjectIsRate)
        ReturnStr += "/" + RateScalar.GetEnumDescription("ToUnitsString");

      if (IsX1000)
        ReturnStr = "x1000 " + ReturnStr;

      return ReturnStr;
      }

    }
  }
