/*
 * Keeps one HART measurement category per category index and turns a chosen numerator unit into
 * either a packed 32-bit unit code or a display string. UpdatesHARTCategoriesFromMC4DataStore
 * seeds each category's UserNumIndex from the first HARTInterface object in an MC4DataStore and
 * marks it initialized. GetCurrentUnitsStringForDeviceVariable then formats that stored setting.
 * The GetWorking methods instead take an editing index from the caller, so they can describe a
 * unit choice not yet stored in the category. Device-variable overloads first map the variable to
 * a category through HARTMeasurementUnitsService.HARTMeasurementUnitsXRef.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using MC4DebugLogs;
using MC4Data_Target.ExtensionMethods_Int;
using MC4Data_Target.ExtensionMethods_Generics;

using Raize.CodeSiteLogging;

namespace MC4Data_Target
{
    public class HARTMeasurementUnitsStore
    {
        public string Name;

        /// <summary>
        /// Bit positions and widths of the packed unit code: category in bits 0–11, numerator index
        /// in 20–24, denominator index in 25–29, decimals in 17–19, rate scalar in 30–31, and
        /// single flag bits at 16, 15, 14 and 11. The widths bound the values; for example, the
        /// 5-bit numerator field holds 0–31 and the 2-bit rate field holds 0–3. The builders below
        /// fill only the category, numerator, denominator, rate flag and rate scalar fields.
        /// </summary>
        protected const int RateIndex_bstart = 30, RateIndex_blength = 2, DenIndex_bstart = 25, DenIndex_blength = 5,
            NumIndex_bstart = 20, NumIndex_blength = 5, Decimals_bstart = 17, Decimals_blength = 3,
            IsRate_bindex = 16, IsStandardized_bindex = 15, IsX1000_bindex = 14,
            IsDyna_bindex = 11,
            Category_bstart = 0, Category_blength = 12;

        /// <summary>
        /// This is an instance field, so every store owns its own six category objects.
        /// UpdatesHARTCategoriesFromMC4DataStore changes them in place. The lookups below throw
        /// KeyNotFoundException for any category index not listed here.
        /// </summary>
        public Dictionary<HARTMeasurementCategoryIndex, HARTMeasurementCategory> MeasurementCategories = new Dictionary<HARTMeasurementCategoryIndex, HARTMeasurementCategory>()
        {
            [HARTMeasurementCategoryIndex.HARTnone] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTnone, HARTMeasurementUnitTypeIndex.NONE, "No Units"),
            [HARTMeasurementCategoryIndex.HARTtotal] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTtotal, HARTMeasurementUnitTypeIndex.HARTtotalUnits, "HART Total"),
            [HARTMeasurementCategoryIndex.HARTrate] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTrate, HARTMeasurementUnitTypeIndex.HARTrateUnits, "HART Rate"),
            [HARTMeasurementCategoryIndex.HARTtemp] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTtemp, HARTMeasurementUnitTypeIndex.HARTtempUnits, "HART Temperature"),
            [HARTMeasurementCategoryIndex.HARTfreq] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTfreq, HARTMeasurementUnitTypeIndex.HARTfreqUnits, "HART Frequency"),
            [HARTMeasurementCategoryIndex.HARTkfact] = new HARTMeasurementCategory(HARTMeasurementCategoryIndex.HARTkfact, HARTMeasurementUnitTypeIndex.HARTkfactUnits, "HART K-Factor")
        };
        
        public HARTMeasurementUnitsStore()
        {
            // Subscribes this instance to DataStoreEventMessage broadcasts through the DevExpress
            // default messenger, with ProcessDataStoreEventMessage as the handler.
            Messenger.Default.Register<DataStoreEventMessage>(this, msg => ProcessDataStoreEventMessage(msg));
        }

        private void ProcessDataStoreEventMessage(DataStoreEventMessage msg)
        {
            // The four data-store events are matched, but each falls through to break, so no
            // message changes any state here.
            switch (msg.MsgType)
            {
                case DataStoreEventMessageType.InitalReadComplete:
                case DataStoreEventMessageType.ConnectToDeviceComplete:
                case DataStoreEventMessageType.PostReadComplete:
                case DataStoreEventMessageType.PostWriteComplete:
                    break;
            }
        }

        #region Setup and Read/Write Routines

        /// <summary>
        /// Copies the device's current unit selections into the categories. Total, rate and
        /// temperature read a value by reflection from HARTInterface properties named
        /// VolumeUnitSelection, RateUnitSelection and TemperatureUnitSelection. None, frequency and
        /// K-factor are set to 0.
        /// </summary>
        public void UpdatesHARTCategoriesFromMC4DataStore(MC4DataStore AMC4DataStore)
        {
            CodeSite.EnterMethod(nameof(UpdatesHARTCategoriesFromMC4DataStore));

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(1, $"HARTMeasurementUnitsStore.UpdatesHARTCategoriesFromMC4DataStore({AMC4DataStore?.Name})");
            // A null store returns before any category is touched, so IsInitialized stays as it
            // was. The log call above uses ?. so it can run before this check.
            if (AMC4DataStore == null) return;

            var _categories = MeasurementCategories;
            // Only the first HARTInterface among DataObjects is used, and the switch below
            // dereferences it for the total, rate and temperature cases.
            var _HARTInterface = AMC4DataStore.DataObjects.Where(x => x is HARTInterface).FirstOrDefault();

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(1, $"### Iterate HART Categories and set units from HARTInterface object ###");
            foreach (var cat in _categories)
            {
                // Holds the index for the current category; it is assigned in every case arm and
                // then copied into the category after the switch.
                ushort userNumIndex = 0;
                switch (cat.Key)
                {
                    case HARTMeasurementCategoryIndex.HARTnone:
                        userNumIndex = 0;
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTnone UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                    case HARTMeasurementCategoryIndex.HARTtotal:
                        var _propInfo_total = _HARTInterface.GetPropInfoByName("VolumeUnitSelection");
                        // The (ushort) cast unboxes the reflected value, so the property must hold
                        // exactly a ushort; any other boxed type throws InvalidCastException.
                        userNumIndex = (ushort)_propInfo_total.GetValue(_HARTInterface);
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTtotal UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                    case HARTMeasurementCategoryIndex.HARTrate:
                        var _propInfo_rate = _HARTInterface.GetPropInfoByName("RateUnitSelection");
                        userNumIndex = (ushort)_propInfo_rate.GetValue(_HARTInterface);
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTrate UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                    case HARTMeasurementCategoryIndex.HARTtemp:
                        var _propInfo_temp = _HARTInterface.GetPropInfoByName("TemperatureUnitSelection");
                        userNumIndex = (ushort)_propInfo_temp.GetValue(_HARTInterface);
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTtemp UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                    case HARTMeasurementCategoryIndex.HARTfreq:
                        userNumIndex = 0;
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTfreq UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                    case HARTMeasurementCategoryIndex.HARTkfact:
                        userNumIndex = 0;
                        MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(2, $"HARTkfact UserNumIndex = {cat.Value.UserNumIndex} => {userNumIndex}");
                        break;
                }
                // This runs after the switch for every dictionary entry, so a category index with
                // no case arm would get 0 and still be marked initialized.
                cat.Value.UserNumIndex = userNumIndex;
                cat.Value.IsInitialized = true;
            }
            CodeSite.ExitMethod(nameof(UpdatesHARTCategoriesFromMC4DataStore));
        }

        public string GetCurrentUnitsStringForDeviceVariable(HARTdvSelection_t ADeviceVariable)
        {
            // A device variable missing from the cross-reference throws KeyNotFoundException. The
            // result reflects the stored category state, not an editing index.
            HARTMeasurementCategoryIndex _deviceVariableCategoryIndex = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[ADeviceVariable];
            HARTMeasurementCategory _measurementCategory = MeasurementCategories[_deviceVariableCategoryIndex];
            return _measurementCategory.ToUnitsString();
        }
        #endregion
        #region Gen Get/Set Uints Routines
        /// <summary>
        /// Return the binary code for UNT used by the device from the current user settings in the HARTMeasurementCategory by looking up the HARTMeasurementUnitTypeIndex
        /// </summary>
        /// <param name="ADeviceVariable"></param>
        /// <returns></returns>
        public uint GetWorkingUnitsDataForDeviceVariable(HARTdvSelection_t ADeviceVariable, ushort AEditingNumIndex)
        {
            // determine HART measurement prop for the device variable
            HARTMeasurementCategoryIndex _deviceVariableCategoryIndex = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[ADeviceVariable];

            // get the measurement category
            HARTMeasurementCategory _measurementCategory;
            // Both branches fetch the entry keyed by the cross-reference result, since the first
            // branch applies only when that result is HARTnone.
            if (_deviceVariableCategoryIndex.In(HARTMeasurementCategoryIndex.HARTnone))
                _measurementCategory = MeasurementCategories[HARTMeasurementCategoryIndex.HARTnone];
            else
                _measurementCategory = MeasurementCategories[_deviceVariableCategoryIndex];

            uint _unitCode = 0;
            HARTMeasurementUnitItem _measurementItem;
            // The editing index is cast to an item key. If no item has that key, the first item in
            // the dictionary's enumeration is used instead, and an empty Items collection makes
            // First() throw.
            if (_measurementCategory.NumeratorUnitType.Items.ContainsKey((HARTMeasurementUnitItemIndex)AEditingNumIndex))
                _measurementItem = _measurementCategory.NumeratorUnitType.Items[(HARTMeasurementUnitItemIndex)AEditingNumIndex];
            else
                _measurementItem = _measurementCategory.NumeratorUnitType.Items.First().Value;


            // Fields are written one at a time into a code that starts at zero, at the positions
            // and widths named by the constants. The decimals, standardized and X1000 positions
            // are never written, so they stay zero. The numerator index goes to bits 20–24 and the
            // denominator index to 25–29.
            _unitCode = _unitCode.WriteBits(Category_bstart, Category_blength, (uint)_measurementItem.MC4Category);
            _unitCode = _unitCode.WriteBits(NumIndex_bstart, NumIndex_blength, (uint)_measurementItem.MC4NumIndex);
            _unitCode = _unitCode.WriteBits(DenIndex_bstart, DenIndex_blength, (uint)_measurementItem.MC4DenIndex);
            _unitCode = _unitCode.WriteBits(IsRate_bindex, 1, (uint)(_measurementItem.MC4IsRate ? 1 : 0));
            // The rate scalar takes the top two bits, 30–31, so only values 0–3 fit the field.
            _unitCode = _unitCode.WriteBits(RateIndex_bstart, RateIndex_blength, (uint)_measurementItem.MC4RateScalar);

            return _unitCode;
        }
        /// <summary>
        /// Uses the same packing as GetWorkingUnitsDataForDeviceVariable, but the caller names the
        /// category directly, so no cross-reference lookup happens.
        /// </summary>
        public uint GetWorkingUnitsDataForCategory(HARTMeasurementCategoryIndex ACatIndex, ushort AEditingNumIndex)
        {
            HARTMeasurementCategory _measurementCategory = MeasurementCategories[ACatIndex];
            uint _unitCode = 0;
            HARTMeasurementUnitItem _measurementItem;
            // Same fallback as the device-variable version: an editing index with no matching item
            // selects the first item.
            if (_measurementCategory.NumeratorUnitType.Items.ContainsKey((HARTMeasurementUnitItemIndex)AEditingNumIndex))
                _measurementItem = _measurementCategory.NumeratorUnitType.Items[(HARTMeasurementUnitItemIndex)AEditingNumIndex];
            else
                _measurementItem = _measurementCategory.NumeratorUnitType.Items.First().Value;


            _unitCode = _unitCode.WriteBits(Category_bstart, Category_blength, (uint)_measurementItem.MC4Category);
            _unitCode = _unitCode.WriteBits(NumIndex_bstart, NumIndex_blength, (uint)_measurementItem.MC4NumIndex);
            _unitCode = _unitCode.WriteBits(DenIndex_bstart, DenIndex_blength, (uint)_measurementItem.MC4DenIndex);
            _unitCode = _unitCode.WriteBits(IsRate_bindex, 1, (uint)(_measurementItem.MC4IsRate ? 1 : 0));
            _unitCode = _unitCode.WriteBits(RateIndex_bstart, RateIndex_blength, (uint)_measurementItem.MC4RateScalar);

            return _unitCode;
        }

        /// <summary>
        /// Returns the units string for the current setting in the HARTMeasurementCategory for a device variable by looking up the HARTMeasurementUnitTypeIndex
        /// </summary>
        /// <param name="ADeviceVariable"></param>
        /// <returns></returns>
        public string GetWorkingUnitsStringForDeviceVariable(HARTdvSelection_t ADeviceVariable, ushort AEditingNumIndex)
        {
            // determine HART measurement prop for the device variable
            HARTMeasurementCategoryIndex _deviceVariableCategoryIndex = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[ADeviceVariable];

            // get the measurement category
            HARTMeasurementCategory _measurementCategory;
            if (_deviceVariableCategoryIndex.In(HARTMeasurementCategoryIndex.HARTnone))
                _measurementCategory = MeasurementCategories[HARTMeasurementCategoryIndex.HARTnone];
            else
                _measurementCategory = MeasurementCategories[_deviceVariableCategoryIndex];

            // The text is looked up in the numerator unit type by the integer editing index,
            // without the first-item fallback used by the code builders.
            string _retStr = _measurementCategory.NumeratorUnitType.GetMeasurementUnitItemTextByIntegerIndex(AEditingNumIndex);
            return _retStr;
        }
        /// <summary>
        /// Category-keyed counterpart of GetWorkingUnitsStringForDeviceVariable; a category index
        /// not in MeasurementCategories throws KeyNotFoundException.
        /// </summary>
        public string GetWorkingUnitsStringForCategory(HARTMeasurementCategoryIndex ACatIndex, ushort AEditingNumIndex)
        {
            HARTMeasurementCategory _measurementCategory = MeasurementCategories[ACatIndex];

            string _retStr = _measurementCategory.NumeratorUnitType.GetMeasurementUnitItemTextByIntegerIndex(AEditingNumIndex);
            return _retStr;
        }
        #endregion
        #region Device Specific Usage Get/Set Uints Routines
        #endregion

    }

}
