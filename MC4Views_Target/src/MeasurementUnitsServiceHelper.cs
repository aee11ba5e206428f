/*
 * Keeps units data in step between the measurement units services and the data store for a given
 * configuration page view, and converts numeric values between a register's device units and a
 * view model property's display units. ProcessMeasurementUnitsUpdates picks what to refresh from
 * the page's view type. The set method reads a PFLink value, converts it and writes a view model
 * property through reflection. The get method reads the property and writes the link in the other
 * direction. Both convert only direct-encoded Single, Double, UInt32 or UInt16 properties whose
 * link has a working measurement category, and copy every other value unchanged.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Raize.CodeSiteLogging;
using MC4Data_Target;

namespace MC4Views_Target
{
    public static class MeasurementUnitsServiceHelper
    {
        /// <summary>
        /// Only the view's runtime type is tested. The three tests are separate ifs rather than
        /// else-ifs, and a view of none of the listed types only writes the two log lines.
        /// </summary>
        public static void ProcessMeasurementUnitsUpdates(UserControl APageView)
        {
            LogMessage_Init(0, "MeasurementUnitsServiceHelper.ProcessMeasurementUnitsUpdates() - after OK of a config page");
            // Device setup is the only page that also reloads the units system from the store. The
            // units strings are written back last, so they come from the service after both of its
            // updates.
            if (APageView is DeviceSetupView)
            {
                MeasurementUnitsService.Working.UpdateDynamicCategoriesFromMC4DataStore(MC4DataStoreService.Current);
                MeasurementUnitsService.Working.SetUnitsSystemFromMC4DataStore(MC4DataStoreService.Current, false);
                MC4DataStoreService.Current.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Working);
            }

            // These seven pages refresh only the dynamic categories and then write the units
            // strings back into the store, so the units system is left as it was.
            if ((APageView is DeviceInterfaceView) || (APageView is AlarmsSetupView) || (APageView is ArchivesSetupView) || (APageView is DigitalOutputsView)
                || (APageView is TurbineInputView) || (APageView is KFactorEntryView) || (APageView is FlowCorrectionView))
            {
                MeasurementUnitsService.Working.UpdateDynamicCategoriesFromMC4DataStore(MC4DataStoreService.Current);
                MC4DataStoreService.Current.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Working);
            }

            // HART pages use HARTMeasurementUnitsService.Default rather than the Working units
            // service, and update the HART interface object's strings instead of the device units
            // objects.
            if (APageView is HARTInterfaceView)
            {
                HARTMeasurementUnitsService.Default.UpdatesHARTCategoriesFromMC4DataStore(MC4DataStoreService.Current);
                MC4DataStoreService.Current.UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsService.Default);
            }

            LogMessage_Init(0, "Done: MeasurementUnitsServiceHelper.ProcessMeasurementUnitsUpdates()");
        }

        /// <summary>
        /// LogMessage writes to the units-data and units-convert logs, and LogMessage_Init writes
        /// to the units-init and units-convert logs, so the convert log receives the messages of
        /// both.
        /// </summary>
        private static void LogMessage(int ALevel, string AMessage)
        {
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(ALevel, AMessage);
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(ALevel, AMessage);
        }

        private static void LogMessage_Init(int ALevel, string AMessage)
        {
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(ALevel, AMessage);
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsConvert(ALevel, AMessage);
        }

        /// <summary>
        /// Copies one data-store value into a view model property and converts device units to
        /// display units where the property is numeric. With ADoRounding, the converted value is
        /// also rounded for the display spec. Failures on the conversion path are logged and
        /// swallowed.
        /// </summary>
        public static void SetModelViewPropertyFromMC4DataStoreWithConversion(PropertyInfo AMVPropInfo, object ATargetObj, PFLink APFLink, Boolean ADoRounding = false )
        {
            LogMessage(2, "SetModelViewPropertyFromMC4DataStoreWithConversion(" + AMVPropInfo.Name + ")");
            object lvvalue = APFLink.GetPropertyValue<object>();
            // The test looks at the declared property type, not the value. A direct-encoded link
            // bound to an Int32 or enum property takes the else branch and is copied unconverted,
            // as is any link with a non-direct encoding.
            if ((APFLink.FieldDef.RegEncoding == RegisterEncoding.direct) && 
                      ((AMVPropInfo.PropertyType == typeof(Single)) || (AMVPropInfo.PropertyType == typeof(Double)) || (AMVPropInfo.PropertyType == typeof(UInt32)) || (AMVPropInfo.PropertyType == typeof(UInt16))))
            {  // then not a non-numeric type such as enum values or a string

                BaseMeasurementCategory lvmeascatWorking = APFLink.MeasurementCategory_Working;
                // With no working category there is nothing to convert to, so the value is written
                // exactly as read.
                if (lvmeascatWorking == null)
                {
                    AMVPropInfo.SetValue(ATargetObj, lvvalue); // then not a conversion candidate so just set
                    return;
                }
                        if (AMVPropInfo.Name == "TurbineAlarm1_CurrentValue") CodeSite.Send(CodeSiteMsgType.Blue, "Checkpoint A");
                // Any exception from building the specs, the conversion, the rounding or SetValue
                // is sent to CodeSite and not rethrown. The caller carries on, and the property
                // may keep its old value.
                try   // use try to catch units divide-by zero, assert errors generate by wizards clearing runtime fields
                {
                    LogMessage(2, string.Format("Src PFLink Device MeasCat: [{0}, {1:X4} {2}], Units: {3}, DispUnits: {4}",
                        APFLink.MeasurementCategory_Device.Name, (UInt32)APFLink.MeasurementCategory_Device.CategoryIndex, APFLink.MeasurementCategory_Device.CategoryIndex, APFLink.RegisterUnits, APFLink.RegisterDispUnits));
                    UnitsSpec cm4dataunitsspec = new UnitsSpec(APFLink.MeasurementCategory_Device, APFLink.RegisterUnits, APFLink.RegisterDispUnits, UnitsSpecSource.DeviceUnits);

                    LogMessage(2, string.Format("Dst PFLink Working MeasCat: [{0}, {1:X4} {2}], Units: {3}, DispUnits: {4}",
                        APFLink.MeasurementCategory_Working.Name, (UInt32)APFLink.MeasurementCategory_Working.CategoryIndex, APFLink.MeasurementCategory_Working.CategoryIndex, APFLink.RegisterUnits, APFLink.RegisterDispUnits));
                    // The two specs share RegisterUnits and RegisterDispUnits. They differ only in
                    // category (device versus working) and in source (DeviceUnits versus
                    // DisplayUnits).
                    UnitsSpec cviewunitsspec = new UnitsSpec(APFLink.MeasurementCategory_Working, APFLink.RegisterUnits, APFLink.RegisterDispUnits, UnitsSpecSource.DisplayUnits);

                    object lvconvertedvalue = MeasurementUnitsService.Convert(lvvalue, cm4dataunitsspec, cviewunitsspec, "SET MV");
                    if (ADoRounding) lvconvertedvalue = MeasurementUnitsService.Round(lvconvertedvalue, cviewunitsspec);

                    string msg;
                    // The category's class only picks the log prefix. Any category that is neither
                    // Fixed nor DynamicEdit is logged as DynaSelect.
                    if (lvmeascatWorking is FixedMeasurementCategory)
                        msg = string.Format("=> set: FixedMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cm4dataunitsspec.ToUnitsString(), lvconvertedvalue, cviewunitsspec.ToUnitsString()  );
                    else if (lvmeascatWorking is DynamicEditMeasurementCategory)
                        msg = string.Format("=> set: DynaEditMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cm4dataunitsspec.ToUnitsString(), lvconvertedvalue, cviewunitsspec.ToUnitsString()  );
                    else
                        msg = string.Format("=> set: DynaSelectMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cm4dataunitsspec.ToUnitsString(), lvconvertedvalue, cviewunitsspec.ToUnitsString()  );
                    LogMessage(2, msg);
                    AMVPropInfo.SetValue(ATargetObj, lvconvertedvalue);
                    
                }
                catch (Exception ex)
                {
                    CodeSite.SendException(ex);
                }
        
            }
            else
            {
                    string msg = string.Format("=> set non-numeric/non-direct: value = {0}, regencoding = {1}, data type = {2}", lvvalue, APFLink.FieldDef.RegEncoding, AMVPropInfo.PropertyType   );
                    LogMessage(2, msg);
                    AMVPropInfo.SetValue(ATargetObj, lvvalue);
            }
        }

        /// <summary>
        /// Reverses the set method: it reads the view model property and writes the link,
        /// converting display units to device units. It has no rounding option and no try block, so
        /// a failing conversion throws to the caller.
        /// </summary>
        public static void GetModelViewPropertyForMC4DataStoreWithConversion(PropertyInfo AMVPropInfo, object ASrcObj, PFLink APFLink)
        {
            LogMessage(2, "GetModelViewPropertyFromMC4DataStoreWithConversion(" + AMVPropInfo.Name + ")");
            object lvvalue = AMVPropInfo.GetValue(ASrcObj);

            if ((APFLink.FieldDef.RegEncoding == RegisterEncoding.direct) && 
                ((AMVPropInfo.PropertyType == typeof(Single)) || (AMVPropInfo.PropertyType == typeof(Double)) || (AMVPropInfo.PropertyType == typeof(UInt32)) || (AMVPropInfo.PropertyType == typeof(UInt16))))
            {  // then not a non-numeric type such as enum values or a string

                BaseMeasurementCategory lvmeascatWorking = APFLink.MeasurementCategory_Working;
                if (lvmeascatWorking == null)
                {
                    APFLink.SetPropertyValue<object>(lvvalue); // then not a conversion candidate so just set
                    return;
                }   
                UnitsSpec cviewunitsspec = new UnitsSpec(APFLink.MeasurementCategory_Working, APFLink.RegisterUnits, APFLink.RegisterDispUnits, UnitsSpecSource.DisplayUnits);
                UnitsSpec cm4dataunitsspec = new UnitsSpec(APFLink.MeasurementCategory_Device, APFLink.RegisterUnits, APFLink.RegisterDispUnits, UnitsSpecSource.DeviceUnits);

                // The specs are passed in the opposite order from the set method, with
                // working/display first and device second.
                object lvconvertedvalue = MeasurementUnitsService.Convert(lvvalue, cviewunitsspec, cm4dataunitsspec, "GET MV");

                string msg;
                if (lvmeascatWorking is FixedMeasurementCategory)
                    msg = string.Format("#get: FixedMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cviewunitsspec.ToUnitsString(), lvconvertedvalue, cm4dataunitsspec.ToUnitsString() );
                else if (lvmeascatWorking is DynamicEditMeasurementCategory)
                    msg = string.Format("#get: DynaEditMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cviewunitsspec.ToUnitsString(), lvconvertedvalue, cm4dataunitsspec.ToUnitsString()  );
                else
                    msg = string.Format("#get: DynaSelectMCat, value = {0} {1} -> convertedval = {2} {3}", lvvalue, cviewunitsspec.ToUnitsString(), lvconvertedvalue, cm4dataunitsspec.ToUnitsString()  );
                LogMessage(2, msg );

                APFLink.SetPropertyValue<object>( lvconvertedvalue); // USING "set" TO SAVE STEPS RESULTING LESS CODE BUT MISLEADING! 
            }
            else
            {
                string msg = string.Format("#get: non-numeric/non-direct value = {0}, regencoding = {1}, data type = {2}", lvvalue, APFLink.FieldDef.RegEncoding, AMVPropInfo.PropertyType);
                LogMessage(2, msg);
                
                APFLink.SetPropertyValue<object>(lvvalue);
            }
        }

    }
}
