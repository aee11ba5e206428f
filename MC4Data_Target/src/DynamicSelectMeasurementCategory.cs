using System;
using System.Linq;
using System.Text;
using MC4Data_Host;
using MC4Data_Target.ExtensionMethods_DASRegisterBase;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Data_Target.ExtensionMethods_Int;
using MC4DebugLogs;

namespace MC4Data_Target
{
    public class DynamicSelectMeasurementCategory : BaseMeasurementCategory
    {
        #region Properties
        // Properties are used here to allow individual units' fields to be selected and exposed
        // while others are disabled and presented based on those other items' information
        // These are the only fields that differ from the BaseMeasurementCategory
        public BaseMeasurementCategory ReferencedCategory;

        private DASRegisterBase LinkedDASRegister = null;
        public regaddr SelectedReg_RegAddr
        {
            get
            {
                if (LinkedDASRegister == null)
                    return default(regaddr);

                // reverse lookup pair value "Key" from key-value pair, of ushort reg_addr values and DASRegister klass instances
                uint regaddr = (ushort)(from x in DeviceDataStoreService.Current.RegistersDictionary
                                        where x.Value == LinkedDASRegister
                                        select x.Key).FirstOrDefault();

                return (regaddr)regaddr;
            }
        }
        public BaseMeasurementCategory SelectedReg_MCat
        {
            get
            {
                if (LinkedDASRegister == null)
                    return null;

                // Convert this LinkedDASRegister to MCat format
                return MeasurementUnitsService.Working.MeasurementCategories[LinkedDASRegister.GetMetaData().MCat];
            }
        }

        public string SelectedReg_Units => LinkedDASRegister?.GetMetaData().Units ?? "";

        public string SelectedReg_DispUnits => LinkedDASRegister?.GetMetaData().DispUnits ?? "";

        public override ushort UserNumIndex { get { return (ReferencedCategory == null) ? (ushort)0 : ReferencedCategory.UserNumIndex; } set { } }
        public override ushort UserDenIndex { get { return (ReferencedCategory == null) ? (ushort)0 : ReferencedCategory.UserDenIndex; } set { } }
        public override ushort UserRateIndex { get { return (ReferencedCategory == null) ? (ushort)0 : ReferencedCategory.UserRateIndex; } set { } }
        public override ushort UserDecimals { get { return (ReferencedCategory == null) ? (ushort)0 : ReferencedCategory.UserDecimals; } set { } }
        public override bool UserIsX1000 { get { return (ReferencedCategory != null) && ReferencedCategory.UserIsX1000; } set { } }
        #endregion // Properties

        #region Constructor
        public DynamicSelectMeasurementCategory(MeasurementCategoryIndex ACategoryIndex, string AName)
        {
            Name = AName;
            CategoryIndex = ACategoryIndex;
            NumeratorUnitType = MeasurementUnitsService.MeasurementUnitTypes[MeasurementUnitTypeIndex.NONE];
            DenominatorUnitType = MeasurementUnitsService.MeasurementUnitTypes[MeasurementUnitTypeIndex.NONE];
            HasNum = false;
            HasDen = false;
            IsRate = false;
            LinkedDASRegister = null;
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
            data = data.WriteBits(Category_bstart, Category_blength, (uint)((ReferencedCategory?.CategoryIndex) ?? MeasurementCategoryIndex.NONE)); // measurement category

            return data;
        }

        public void PopulateMetadataFromUnitsData(MeasurementUnitsStore AUnitsStore, uint AData)
        {
            // Populate the DynamicSelectMCat subclass fields with metadata from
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

            DebugLogsService.Default.Log_UnitsInit(2, $"DynamicSelect Category {Name,-25} [{(uint)CategoryIndex:X4}] {CategoryIndex,-12} " +
                $"PopulateMetadataFromUnitsData([{aDataHex}]) " +
                $"RS: {rateIndex}, DEN: {denIndex}, NUM: {numIndex}, DEC: {decimals}, IsRate: {isRate}, IsSTD: {isStd}, IsX1000: {isX1000}, " +
                $"DYN: {dynamic}, CAT: {catIndex:X4} {(MeasurementCategoryIndex)catIndex}");

            int referencedCategoryIndex = (int)AData.ReadBits(Category_bstart, Category_blength);
            if (!Enum.TryParse(referencedCategoryIndex.ToString(), out MeasurementCategoryIndex mcIndex) || !Enum.IsDefined(typeof(MeasurementCategoryIndex), mcIndex))
            {
                DebugLogsService.Default.Log_UnitsInit(3, $"DynamicSelect Category {Name}: referenced category index {referencedCategoryIndex} not found");

                return; // method was not able to produce the referenced category index
            }

            // ReferencedCategory is the replacement for the DynamicItem, so get handle to it here
            BaseMeasurementCategory referencedCategory = AUnitsStore.MeasurementCategories[mcIndex];
            ReferencedCategory = referencedCategory;
        }

        public void PopulateMetadataFromSelectedRegister(regaddr ARegAddr)
        {
            // The method below is ordinarily to be called later, after the referenced category is
            // available, to link items, once enough info is available.
            // This Klass usually don't need to set the units, but get it updated.

            uint regReq = (uint)ARegAddr;
            DebugLogsService.Default.Log_UnitsInit(2, $"PopulateMetadataFromSelectedRegister({regReq}) in {Name} [{(uint)CategoryIndex:X4}] {CategoryIndex}");

            if (DeviceRegisterSelections.Default.RegisterSelectionItems.Keys.Contains(regReq))
            {
                RegisterSelectionItem regSelectItem = DeviceRegisterSelections.Default.RegisterSelectionItems[regReq];// the register selection item (aka "Row")

                LinkedDASRegister = DeviceDataStoreService.Current.RegistersDictionary[regSelectItem.RegIndex];

                // LocalCategory is like \IP.2\CopyIndex.fmcd; "Referenced Category" like \Orifice.2\PlateBore.fmcd; 
                ReferencedCategory = MeasurementUnitsService.Working.MeasurementCategories[LinkedDASRegister.GetMetaData().MCat];

                DebugLogsService.Default.Log_UnitsInit(2, $"> Selected_RegAddr: {SelectedReg_RegAddr}");
                DebugLogsService.Default.Log_UnitsInit(2, $"> Selected_MCat: {SelectedReg_MCat.CategoryIndex}");
                DebugLogsService.Default.Log_UnitsInit(2, $"> Selected_Units: {SelectedReg_Units}");
                DebugLogsService.Default.Log_UnitsInit(2, $"> Selected_DispUnits: {SelectedReg_DispUnits}");

                IsInitialized = true;
            }
            else
                LinkedDASRegister = null;
        }

        public override string ToNominalUnitsString()
        {
            // This "Select" type of DynamicMCat should look up the register setting
            // for the "Referenced" Category which is then used to look up
            // its nominal units string and return that.

            try
            {
                string units = ReferencedCategory?.ToNominalUnitsString() ?? "";
                DebugLogsService.Default.Log_UnitsData(3, $"> DynamicSelectMCat.ToNominalUnitsString = {units}" +
                $"; Name = {Name}, MeasurementCategoryIndex = {CategoryIndex}, ReferencedCategory = {ReferencedCategory?.CategoryIndex}");
                return units;
            }
            finally
            {
            }
        }

        public override uint ComposeSelectionUnitsData()
        {
            // Organize the data into a uint32 value to be written for this measurement parameter.
            // Used to write to the UI Selection Items

            uint data = 0;
            // Build up a data word with bitfields inside, with shifts:
            data = data.WriteBits(Category_bstart, Category_blength, (uint)ReferencedCategory.CategoryIndex);// measurement category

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
