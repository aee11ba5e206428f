using System;
using System.Linq;
using System.Text;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Data_Target.ExtensionMethods_Int;
using MC4DebugLogs;
namespace MC4Data_Target
{
    public class DynamicEditMeasurementCategory : BaseMeasurementCategory
    {
        #region Properties
        // these are the fields that differ from the BaseMeasurementCategory
        public bool IsStandardized;

        public override MeasurementUnitType NumeratorUnitType { get; set; }
       
        public override MeasurementUnitType DenominatorUnitType { get; set; }

        public FixedMeasurementCategory ReferencedCategory { get; private set; }

        public bool IsReferencingDynamicCategory
        {
            get
            {
                uint mcIndex = (uint)ReferencedCategory.CategoryIndex;
                return ((mcIndex & 2048u) != 0);
            }
        }
        #endregion // Properties

        #region Constructor
        public DynamicEditMeasurementCategory(MeasurementCategoryIndex ACategoryIndex, string AName)
        {
            Name = AName;
            CategoryIndex = ACategoryIndex;
            NumeratorUnitType = MeasurementUnitsService.MeasurementUnitTypes[MeasurementUnitTypeIndex.NONE];
            DenominatorUnitType = MeasurementUnitsService.MeasurementUnitTypes[MeasurementUnitTypeIndex.NONE];
            HasNum = false;
            HasDen = false;
            IsRate = false;
            ReferencedCategory = null;
            IsInitialized = false;
        }
        #endregion // Constructor

        #region Methods
        public uint ComposeUnitsData()
        {
            // Organize the data into a uint32 value to be written for this measurement parameter.
            // Used to write to the device.

            uint data = 0;   
            // Build up a data word with bitfields inside, with shifts:
            data = data.WriteBits( Category_bstart, Category_blength, (uint)ReferencedCategory.CategoryIndex);// measurement category

            // USER-ADJUSTED UNITS:
            data = data.WriteBits(RateIndex_bstart, RateIndex_blength, UserRateIndex); // Rate
            data = data.WriteBits(NumIndex_bstart, NumIndex_blength, UserNumIndex);  // Num Units
            data = data.WriteBits(DenIndex_bstart, DenIndex_blength, UserDenIndex);  // Den Units
            
            data = data.WriteBits(IsRate_bindex, 1, IsRate ? 1U : 0U); // IsRate == RS0
            data = data.WriteBits(Decimals_bstart, Decimals_blength, UserDecimals); // Dec - subdivisions    
            data = data.WriteBits(IsStandardized_bindex, 1, IsStandardized ? 1U : 0U); // Std
            data = data.WriteBits(IsX1000_bindex, 1, UserIsX1000 ? 1U : 0U); // IsX1000

            return data;
        }

        public void PopulateMetadataFromUnitsData(MeasurementUnitsStore AUnitsStore, uint AData)
        {
            // Populate the DynamicEditMCat subclass fields with metadata from
            // the AData word.  This is used for generic UI units selector.

            // Parse out AData into sub-items;
            int rateIndex = (int)AData.ReadBits(RateIndex_bstart, RateIndex_blength); // [31:30]
            int denIndex = (int)AData.ReadBits(DenIndex_bstart, DenIndex_blength); // [29:25]
            int numIndex = (int)AData.ReadBits(NumIndex_bstart, NumIndex_blength); // [24:20]
            int decimals = (int)AData.ReadBits(Decimals_bstart, Decimals_blength); // [19:17]
            int isRate = (int)AData.ReadBits(IsRate_bindex, 1); // [16:16]
            int isStd = (int)AData.ReadBits(IsStandardized_bindex, 1); // [15:15]
            int isX1000 = (int)AData.ReadBits(IsX1000_bindex, 1); // [14:14]
            int dynamic = (int)(AData.ReadBits(IsDyna_bindex, 1)); // [11:11]
            int catIndex = (int)AData.ReadBits(Category_bstart, Category_blength); // [11:0]
            string aDataHex = BitConverter.ToString(BitConverter.GetBytes(AData).Reverse().ToArray());

            DebugLogsService.Default.Log_UnitsInit(2, $"DynamicEdit   Category {Name,-25} [{(uint)CategoryIndex:X4}] {CategoryIndex,-12} " +
                $"PopulateMetadataFromUnitsData([{aDataHex}]) " +
                $"RS: {rateIndex}, DEN: {denIndex}, NUM: {numIndex}, DEC: {decimals}, ISRATE: {isRate}, STD: {isStd}, IS1000: {isX1000}, " +
                $"DYN: {dynamic}, CAT: {catIndex:X4} {(MeasurementCategoryIndex)catIndex}");

            int referencedCategoryIndex = (int)AData.ReadBits(Category_bstart, Category_blength);
            if (!Enum.TryParse(referencedCategoryIndex.ToString(), out MeasurementCategoryIndex mcIndex) ||
                !Enum.IsDefined(typeof(MeasurementCategoryIndex), mcIndex))
            {
                DebugLogsService.Default.Log_UnitsInit(2, $"DynamicEdit Category {Name}: referenced category index {referencedCategoryIndex} not found");
                
                return; // method was not able to produce the referenced category index
            }

            // ReferencedCategory is the replacement for the DynamicItem, so get handle to it here
            BaseMeasurementCategory referencedCategory = AUnitsStore.MeasurementCategories[mcIndex];
            ReferencedCategory = referencedCategory as FixedMeasurementCategory;

            // Performs most of the real metadata updates for the DynamicMCat (the QDynamicedit will also call this method)
            NumeratorUnitType = ReferencedCategory.NumeratorUnitType;
            DenominatorUnitType = ReferencedCategory.DenominatorUnitType;

            UserRateIndex = (ushort)AData.ReadBits(RateIndex_bstart, RateIndex_blength);
            UserNumIndex = (ushort)AData.ReadBits(NumIndex_bstart, NumIndex_blength);
            UserDenIndex = (ushort)AData.ReadBits(DenIndex_bstart, DenIndex_blength);
            HasNum = true;
            HasDen = DenominatorUnitType.UnitTypeIndex != MeasurementUnitTypeIndex.NONE;
            IsRate = AData.IsBitSet(IsRate_bindex);
            UserDecimals = (ushort)AData.ReadBits(Decimals_bstart, Decimals_blength);
            IsStandardized = AData.IsBitSet(IsStandardized_bindex);
            UserIsX1000 = AData.IsBitSet(IsX1000_bindex);
        }

        public void UpdateUnitData(MeasurementUnitsStore AUnitsStore, 
                                   uint AReferencedCategoryIntIndex, 
                                   uint ARateIndex, 
                                   uint ANumIndex, 
                                   uint ADenIndex, 
                                   bool AIsRate, 
                                   uint ADecimals, 
                                   bool AIsStd, 
                                   bool AIsX1000)
        {
            DebugLogsService.Default.Log_UnitsInit(3, $"> {Name,-25} [{(uint)CategoryIndex:X4}] {CategoryIndex,-12} " +
                $"UpdateUnitData(Category:{AReferencedCategoryIntIndex,2}, RS:{ARateIndex}, NUM:{ANumIndex,2}, DEN:{ADenIndex,2}, " +
                $"IsRate:{AIsRate}, DEC:{ADecimals}, IsSTD:{AIsStd}, IsX1000:{AIsX1000})");

            // parse out the UI parameters (from the external UI device) and reflect them back to the logical items.
            // Essentially as if read from the device in the first place.

            MeasurementCategoryIndex mcIndex = (MeasurementCategoryIndex)AReferencedCategoryIntIndex;
            BaseMeasurementCategory referencedCategory = AUnitsStore.MeasurementCategories[mcIndex];
            ReferencedCategory = referencedCategory as FixedMeasurementCategory;

            // Performs most of the real metadata updates for the DynamicMCat (the QDynamicedit will also call this method)
            NumeratorUnitType = ReferencedCategory.NumeratorUnitType;
            DenominatorUnitType = ReferencedCategory.DenominatorUnitType;

            UserRateIndex = (ushort)ARateIndex;
            UserNumIndex = (ushort)ANumIndex;
            UserDenIndex = (ushort)ADenIndex;
            HasNum = true;
            HasDen = DenominatorUnitType.UnitTypeIndex != MeasurementUnitTypeIndex.NONE;
            IsRate = AIsRate;
            UserDecimals = (ushort)ADecimals;
            IsStandardized = AIsStd;
            UserIsX1000 = AIsX1000;
        }

        public string ToWorkingUnits_()
        {
            // Like NominalUnitsString but not regenerated from index values; 
            // get the units directly from the items

            string wu = "";
            wu = (NumeratorUnitType.GetMeasurementUnitItemByIntegerIndex(UserNumIndex)).Text;

            if (HasDen)
            {
                wu += '/' + (DenominatorUnitType.GetMeasurementUnitItemByIntegerIndex(UserDenIndex)).Text;
            }

            if (IsRate)
                wu += '/' + ((RateScalarUnits_t)UserRateIndex).GetEnumDescription("ToWorkingUnits_");

            return wu;
        }

        public override string ToNominalUnitsString()
        {
            UnitsSpec nominalUnits = new UnitsSpec(this);
            string   units = nominalUnits.ToUnitsString();

            DebugLogsService.Default.Log_UnitsData(3, $"=> DynamicEditMCat.ToNominalUnitsString = {units}" +
                $"; Name = {Name}, MeasurementCategoryIndex = {CategoryIndex.GetEnumDescription("ToNominalUnitsString")}");

            return units;
        }

        public override uint ComposeSelectionUnitsData()
        {
            // Organize the data into a uint32 value to be written for this measurement parameter.
            // Used to write to the UI Selection Items

            uint data = 0;   
            // Build up a data word with bitfields inside, with shifts:
            data = data.WriteBits(Category_bstart, Category_blength, (uint)CategoryIndex);// measurement category
            
            return data;
        }

        public override bool IsSameUnits(BaseMeasurementCategory ASrcCategory)
        {
            if (ASrcCategory.GetType() != this.GetType()) throw (new Exception("IsSameUnits: type mismatch"));
            if (ASrcCategory.CategoryIndex != CategoryIndex) throw (new Exception("IsSameUnits: CategoryIndex mismatch"));
            if (ASrcCategory.NumeratorUnitType != NumeratorUnitType) throw (new Exception("IsSameUnits: NumeratorUnitType mismatch"));
            if (ASrcCategory.DenominatorUnitType != DenominatorUnitType) throw (new Exception("IsSameUnits: DenominatorUnitType mismatch"));
            if (ASrcCategory.IsRate != IsRate) throw (new Exception("IsSameUnits: IsRate mismatch"));

            bool isequal = ((UserNumIndex == ASrcCategory.UserNumIndex) &&
                        (UserDenIndex == ASrcCategory.UserDenIndex) &&
                        (UserRateIndex == ASrcCategory.UserRateIndex) &&
                        (UserIsX1000 == ASrcCategory.UserIsX1000));

            return isequal;
        }
        #endregion // Methods
    }
}
