/*
 * Adds the device status page's commands and its bindable device fields.
 * ConvertMeterRangeUnitsToFlowRateUnits reads the turbine meter's range from the data store and
 * re-expresses both ends in the T1 rate units. It stores converted and rounded results, and
 * TestFlowRateDisplay scales the converted high end by a cycling percentage. The toggle methods
 * flip the flags that show or hide the alarm detail sections. AcknowledgeAlarms sends a device
 * command after confirmation and then re-reads realtime data, while DoUnloaded cancels and waits
 * for the auto-refresh task when the page is left.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Threading.Tasks;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm;

using Newtonsoft.Json;
using Raize.CodeSiteLogging;
using MC4Core;
using MC4Data_Target;
using MC4Device_Host;
using MC4Device_Target;
using DevExpress.Mvvm.POCO;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace MC4Views_Target
{
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
        #region Methods
        /// <summary>
        /// Both range ends go through the same two stages. First the value is taken to a per-second
        /// base using the T1 meter category from the Device unit set. Then it is rebuilt with the
        /// T1 rate category from the Working unit set. The _Converted pair keeps full precision,
        /// and the _Rounded pair is rounded to the rate category's decimals.
        /// </summary>
        private void ConvertMeterRangeUnitsToFlowRateUnits()
        {
            // Precondition: the data store must hold a TurbineMeter data object; its MeterRangeLow
            // and MeterRangeHigh values are the inputs.
            MC4Data_Target.DataObject SW_meterrange = MC4DataStoreService.Current.DataObjects.Where(x => x is TurbineMeter).FirstOrDefault();
            float meterRangeLow = SW_meterrange.GetPropInfoValue<float>("MeterRangeLow");
            float meterRangeHigh = SW_meterrange.GetPropInfoValue<float>("MeterRangeHigh");

            // These CodeSite sends only trace values; removing them changes no result.
            CodeSite.Send("meterRangeLow", meterRangeLow);
            CodeSite.Send("meterRangeHigh", meterRangeHigh);

            // Both category lookups use an as cast, so each category must be a
            // DynamicEditMeasurementCategory for the member reads that follow to work.
            var measCatT1Meter = MeasurementUnitsService.Device.MeasurementCategories[MeasurementCategoryIndex.T1_METER] as DynamicEditMeasurementCategory;

            // The numerator unit item supplies ScaleFactor and Offset, and UserRateIndex picks an
            // entry in timescalarfactors, which has four entries, so the index must be 0 to 3.
            MeasurementUnitItem numUnitItem = measCatT1Meter.NumeratorUnitType.GetMeasurementUnitItemByIntegerIndex(measCatT1Meter.UserNumIndex);

            ushort rateIndex = measCatT1Meter.UserRateIndex;



            var measCatT1Rate = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.T1_RATE] as DynamicEditMeasurementCategory;

            MeasurementUnitItem numUnitItem2 = measCatT1Rate.NumeratorUnitType.GetMeasurementUnitItemByIntegerIndex(measCatT1Rate.UserNumIndex);

            ushort rateIndex2 = measCatT1Rate.UserRateIndex;

            CodeSite.Send("measCatT1Meter.UserNumIndex", measCatT1Meter.UserNumIndex);
            CodeSite.Send(" numUnitItem.scaleFactor", numUnitItem.ScaleFactor);
            CodeSite.Send(" rateIndex", rateIndex);

            CodeSite.Send("measCatT1Rate.UserNumIndex", measCatT1Rate.UserNumIndex);
            CodeSite.Send(" numUnitItem.scaleFactor", numUnitItem2.ScaleFactor);
            CodeSite.Send(" rateIndex", rateIndex2);

            // The source units are undone in the reverse order of how they are applied: divide out
            // the scale, remove the offset, then divide by seconds per unit. For example, 60 per
            // minute with scale 1 and offset 0 gives 60 / 1 - 0 = 60, then 60 / 60 = 1 per second.
            double baseValue = meterRangeLow;
            baseValue /= numUnitItem.ScaleFactor;
            baseValue -= numUnitItem.Offset;
            baseValue /= timescalarfactors[rateIndex];

            // When the source category's x1000 flag is set, the value is multiplied by 1000, the
            // inverse of the division applied when the target's flag is set.
            if (measCatT1Meter.UserIsX1000)
                baseValue *= 1000;

            CodeSite.Send("meterRangeLow base", baseValue);

            // The value is rebuilt in the target units by multiplying by seconds per unit, adding
            // the offset, then applying the scale. Continuing the example with a per-hour target,
            // scale 1 and offset 0: 1 * 3600 = 3600, and (3600 + 0) * 1 = 3600.
            double convertedFieldValue = baseValue * timescalarfactors[rateIndex2];
            convertedFieldValue = (convertedFieldValue + numUnitItem2.Offset) * numUnitItem2.ScaleFactor;
            if (measCatT1Rate.UserIsX1000)
                convertedFieldValue /= 1000;

            CodeSite.Send("meterRangeLow converted", convertedFieldValue);

            // The unrounded value is kept for later scaling. The rounded copy uses Math.Round,
            // which rounds midpoints to even (2.5 at 0 decimals gives 2) and throws for a decimals
            // value outside 0 to 15.
            MeterRangeLow_Converted = (float)convertedFieldValue;
            MeterRangeLow_Rounded = (float)Math.Round(convertedFieldValue, measCatT1Rate.UserDecimals);
            CodeSite.Send("MeterRangeLow_Rounded", MeterRangeLow_Rounded);

            // The high end repeats the same steps with the same unit items, so both ends always
            // share units.
            baseValue = meterRangeHigh;
            baseValue /= numUnitItem.ScaleFactor;
            baseValue -= numUnitItem.Offset;
            baseValue /= timescalarfactors[rateIndex];

            if (measCatT1Meter.UserIsX1000)
                baseValue *= 1000;

            CodeSite.Send("meterRangeHigh base", baseValue);

            convertedFieldValue = baseValue * timescalarfactors[rateIndex2];
            convertedFieldValue = (convertedFieldValue + numUnitItem2.Offset) * numUnitItem2.ScaleFactor;
            if (measCatT1Rate.UserIsX1000)
                convertedFieldValue /= 1000;

            CodeSite.Send("meterRangeHigh converted", convertedFieldValue);

            MeterRangeHigh_Converted = (float)convertedFieldValue;
            MeterRangeHigh_Rounded = (float)Math.Round(convertedFieldValue, measCatT1Rate.UserDecimals);
            CodeSite.Send("MeterRangeHigh_Rounded", MeterRangeHigh_Rounded);
        }
        /// <summary>
        /// Simulates a live flow rate by applying the current test percentage to the converted
        /// upper meter range; for example, 50 percent of 3600 gives 1800.
        /// </summary>
        public void TestFlowRateDisplay()
        {

            // For testing only.

            FlowRatePercentage = _flowRateTestPercentages[_flowRateTestIndex];

            FlowRate = (float)(FlowRatePercentage / 100.0 * MeterRangeHigh_Converted);

            // The modulo wraps the index, so with five test values it runs 0, 1, 2, 3, 4, 0 and so
            // on.
            _flowRateTestIndex = (_flowRateTestIndex + 1) % _flowRateTestPercentages.Length;
        }
        #endregion

        #region Turbine Meter Device Read Only - UI Visibility

        /// <summary>
        /// All alarm sections start hidden, and each toggle flips only its own flag.
        /// </summary>
        public virtual Boolean TurbineAlarmsShowing { get; set; } = false;
        public void ToggleTurbineAlarms()
        {
            TurbineAlarmsShowing = !TurbineAlarmsShowing;
        }

        public virtual Boolean SystemAlarmsShowing { get; set; } = false;
        public void ToggleSystemAlarms()
        {
            SystemAlarmsShowing = !SystemAlarmsShowing;
        }

        public virtual Boolean UserAlarmsShowing { get; set; } = false;
        public void ToggleUserAlarms()
        {
            UserAlarmsShowing = !UserAlarmsShowing;
        }

        /// <summary>
        /// Sets the three section flags to the new master value, overriding whatever each one was
        /// before. For example, with only turbine alarms shown, the first call shows all three
        /// sections and the next call hides all three.
        /// </summary>
        public virtual Boolean AllAlarmDetailShowing { get; set; } = false;
        public void ToggleShowAllAlarmDetail()
        {
            AllAlarmDetailShowing = !AllAlarmDetailShowing;

            TurbineAlarmsShowing = AllAlarmDetailShowing;
            SystemAlarmsShowing = AllAlarmDetailShowing;
            UserAlarmsShowing = AllAlarmDetailShowing;
        }
        #endregion

        #region Turbine Meter Device Read Only - UI Buttons
        public async void AcknowledgeAlarms()
        {
            // The command is refused while auto-refresh runs: the user is told, and nothing is
            // sent to the device.
            if (IsAutoRefresh)
            {
                InfoDialogService.Show("Action not available when Auto-Refresh is active.");
                return;
            }

            bool response = PromptOKCancelDialogService.Show("Acknowledge Device Alarms", "This action will acknowledge all currently unacknowledged alarms.\r\n\r\nAlso, any Digital Outputs that are configured as a status output and are latched on an alarm will be unlatched.\r\n\r\nContinue?");

            // Choosing Cancel in the confirmation returns before any command is built.
            if (!response) return;

            // The acknowledge command carries no parameters, hence the empty array.
            MC4DevCommand cmd = new MC4DevCommand(MC4DeviceCommandType.CMD_ACKNOWLEDGE_ALARMS, Array.Empty<ushort>());

            await MC4DeviceProxyService.SendDeviceCommand(cmd, "Acknowledge Alarms");

            // A fixed 6000 ms pause behind the wait indicator separates the command from the
            // re-read, which then runs ReadSoftwareRealtime on a thread pool thread through
            // Task.Run.
            WaitIndicatorService.ShowIndicator("Waiting");
            await Task.Delay(6000);
            WaitIndicatorService.HideIndicator();

            // Refresh all the Device Status data.
            await Task.Run(() => ReadSoftwareRealtime());
        }
        #endregion

        #region UnLoad Page
        public async override void DoUnloaded()
        {// Handle any clean-up if required when switching pages.

            base.DoUnloaded();

            // Clean-up applies only when auto-refresh is on: the loop is stopped through its
            // cancellation token source, and then its task is waited on.
            if (IsAutoRefresh)
            {
                try
                {
                    // Cancel comes first so the loop can see the request during the 500 ms delay.
                    // Wait then blocks the calling thread for up to 4000 ms, and its true or false
                    // result is not checked, so the code carries on even if the task has not
                    // finished.
                    refreshtokensrc.Cancel();
                    WaitIndicatorService.ShowIndicator("Waiting...");
                    await Task.Delay(500);

                    CodeSite.Send("Before AutoRefreshTask.Wait()");
                    
                    AutoRefreshTask.Wait(4000);
                    
                    CodeSite.Send("After AutoRefreshTask.Wait()");

                    AutoRefreshProgress = 0;

                    WaitIndicatorService.HideIndicator();
                }
                catch (Exception exception)
                {
                    // Task.Wait throws AggregateException if the task ended faulted or cancelled;
                    // this path logs the exception and hides the indicator but leaves
                    // AutoRefreshProgress at its last value.
                    CodeSite.SendException("Page DoUnloaded", exception);

                    WaitIndicatorService.HideIndicator();
                }
            }
        }
        #endregion

        #region Turbine Meter Device Settings - UI Fields

        /// <summary>
        /// Each device field pairs a UID attribute with a UILabel; because the properties are
        /// virtual, DevExpress POCO generation can add change notification, so views refresh when a
        /// value is written.
        /// </summary>
        [UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
        [UILabel("Product Name")]
        public virtual string ProductName { get; set; }

        [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
        [UILabel("Firmware Version")]
        public virtual float FirmwareVersion { get; set; }

        [UID("9a12e16e-81c4-474d-a348-65ea888de4f3")]
        [UILabel("Device Name")]
        public virtual string DeviceName { get; set; }

        /// <summary>
        /// Date and time are held as two float values, with SystemClock as a separate string;
        /// nothing in this file converts between them.
        /// </summary>
        [UID("f29ef914-5676-4cfc-ab35-8c633f32a435")]
        [UILabel("System Clock Date")]
        public virtual float SystemClockDate { get; set; }

        [UID("7237c4a4-788d-4e8c-b6c2-febb6b8be433")]
        [UILabel("System Clock Time")]
        public virtual float SystemClockTime { get; set; }

        [UID("8a1c7c87-5060-4381-a27f-9e1f18c1ebe9")]
        [UILabel("System Clock")]
        public virtual string SystemClock { get; set; }

        [UID("10c9d176-6bcf-4a8d-8e9b-e8a891a25e14")]
        [UILabel("Connected Device")]
        public virtual string ConnectedDeviceID { get; set; }

        [UID("9cf3e6b5-d76c-4caa-93c1-9a79480ec8db")]
        [UILabel("Connected Device Communications Port")]
        public virtual string ConnectedDeviceComms { get; set; }

        /// <summary>
        /// The raw code and its text form are separate properties with separate UIDs but one label;
        /// the same pairing appears for IntervalPeriod and for both digital output modes.
        /// </summary>
        [UID("9e975cad-30f8-4b52-8b09-034f3a966367")]
        [UILabel("Expansion Board Type")]
        public virtual ushort ExpansionBoardType { get; set; }

        [UID("836af148-d8d9-4014-97ea-b577f6c65713")]
        [UILabel("Expansion Board Type")]
        public virtual string ExpansionBoardTypeString { get; set; }

        [UID("bd8f60a3-875b-4812-9a65-762ea78143eb")]
        [UILabel("Expansion Boarrd Firmware Version")]
        public virtual float ExpansionBoardFirmwareVersion { get; set; }

        [UID("ae386c35-2921-4a49-9fdc-5f560084f0ac")]
        [UILabel("Contract Hour")]
        public virtual string ContractHour { get; set; }

        [UID("b62c8f29-ae69-47e8-95b2-5f0ea82dad0b")]
        [UILabel("Interval Period")]
        public virtual ushort IntervalPeriod { get; set; }

        [UID("e759794a-8008-4eb6-9920-2ec1c19308c9")]
        [UILabel("Interval Period")]
        public virtual string IntervalPeriodString { get; set; }

        [UID("5c53e154-88e7-45a1-87bf-56332edfd36b")]
        [UILabel("Active K-Factor")]
        public virtual float ActiveKFactor { get; set; }

        [UID("6af25f38-c585-4466-981d-8dfb2c26f839")]
        [UILabel("Active Meter Factor")]
        public virtual float ActiveMeterFactor { get; set; }

        [UID("4be56f1e-01f1-4a66-8a9d-bd88d37c539c")]
        [UILabel("Calculation Period")]
        public virtual string CalculationPeriod { get; set; }

        [UID("13a93823-8cca-439c-95cf-966afd31a715")]
        [UILabel("Flow Input Sensitivity")]
        public virtual string FlowInputSensitivity { get; set; }

        [UID("912edaf3-4575-465c-9471-723658d315f1")]
        [UILabel("Gas Volume Correction")]
        public virtual float GasVolumeCorrectionFactor { get; set; }

        /// <summary>
        /// TestFlowRateDisplay also writes FlowRate, so test values replace any value read from the
        /// device.
        /// </summary>
        [UID("b1889df0-932a-40bf-a0fa-1e87bb1feb61")]
        [UILabel("Instantaneous Flow Rate")]
        public virtual float FlowRate { get; set; }

        [UID("661584c5-216f-475d-8eff-6a9103e2f658")]
        [UILabel("Flow Volume Grand Total")]
        public virtual float FlowTotal { get; set; }

        [UID("0fc5b64c-482b-4c7a-a35b-399f7777aad4")]
        [UILabel("Meter Range Units")]
        public virtual string MeterRangeUnitsString { get; set; }

        /// <summary>
        /// These view model values are not the ones the range conversion reads; that method takes
        /// MeterRangeLow and MeterRangeHigh from the TurbineMeter data object.
        /// </summary>
        [UID("26e0e8c0-372d-45c5-ba49-d5e19430ef69")]
        [UILabel("Meter Flow Range - Min")]
        public virtual float MeterRangeLow { get; set; }

        [UID("16751785-4f84-4a13-8b83-b72dc33e873f")]
        [UILabel("Meter Flow Range - Max")]
        public virtual float MeterRangeHigh { get; set; }

        [UID("de549226-03a6-4d4d-babe-3b71bdf8c5e8")]
        [UILabel("Digital Output 1 Mode")]
        public virtual ushort PulseOutput1Mode { get; set; }

        [UID("eec16693-5b0a-4225-9724-0f95752210d0")]
        [UILabel("Digital Output 1 Mode")]
        public virtual string PulseOutput1ModeString { get; set; }

        [UID("0bc2d9f2-2e96-4eb7-85db-7d0f8682aeb9")]
        [UILabel("Digital Output 1")]
        public virtual float PulseOutput1Value { get; set; }

        [UID("0abb1c18-b355-4dbd-a6eb-f989855de83b")]
        [UILabel("Digital Output 2 Mode")]
        public virtual ushort PulseOutput2Mode { get; set; }

        [UID("606d5db2-6c30-42be-b995-d0d8b035225b")]
        [UILabel("Digital Output 2 Mode")]
        public virtual string PulseOutput2ModeString { get; set; }

        [UID("7b6b1cf9-af26-4528-8764-4fdd19b6bddf")]
        [UILabel("Digital Output 2")]
        public virtual float PulseOutput2Value { get; set; }

        /// <summary>
        /// The pulse output states are held as floats, like the output values next to them.
        /// </summary>
        [UID("86f44bdc-9a74-420d-81f6-422254a285d6")]
        [UILabel("Pulse Output State 1")]
        public virtual float PulseOutput1State { get; set; }

        [UID("9662bd7a-36cf-48ad-8886-588e9d1faf2a")]
        [UILabel("Pulse Output State 2")]
        public virtual float PulseOutput2State { get; set; }

        [UID("d8e185bd-0430-4362-8caf-89edf1dacd50")]
        [UILabel("HART Loop Voltage")]
        public virtual float HARTLoopVoltage { get; set; }

        [UID("a3bc4981-736b-44fe-baac-14ce18695d1a")]
        [UILabel("HART Loop Current")]
        public virtual float HARTLoopCurrent { get; set; }

        [UID("a1012b6a-7456-440b-83d8-de1cf9084103")]
        [UILabel("HART Output 1")]
        public virtual float HARTOutput1Value { get; set; }

        [UID("17f687c1-c620-4fb0-9ab0-36d9e8032373")]
        [UILabel("HART Output 2")]
        public virtual float HARTOutput2Value { get; set; }

        [UID("4c744159-d2f0-4675-b601-e30c8ca3a0e3")]
        [UILabel("HART Output 3")]
        public virtual float HARTOutput3Value { get; set; }

        [UID("dbd9e5e3-e1b9-47a3-b0f2-d4bfb4854320")]
        [UILabel("HART Output 4")]
        public virtual float HARTOutput4Value { get; set; }

        /// <summary>
        /// All eight volume totals share the label "Volume Total"; only the property name tells
        /// current from previous, and day, hour, month or polling period.
        /// </summary>
        [UID("63dfaacc-a630-4345-8903-b1eeed2a7432")]
        [UILabel("Volume Total")]
        public virtual float CurrentDay_VolumeTotal { get; set; }

        [UID("5e573630-f1de-495e-9a9e-5f0c014e1182")]
        [UILabel("Volume Total")]
        public virtual float PreviousDay_VolumeTotal { get; set; }

        [UID("81648ee9-69ff-448b-833e-ff53d224af66")]
        [UILabel("Volume Total")]
        public virtual float CurrentHour_VolumeTotal { get; set; }

        [UID("e443e6ce-e9d6-4087-928c-ba0286fe6d50")]
        [UILabel("Volume Total")]
        public virtual float PreviousHour_VolumeTotal { get; set; }

        [UID("cf89bff1-0987-43fa-8da3-c055e903c024")]
        [UILabel("Volume Total")]
        public virtual float CurrentMonth_VolumeTotal { get; set; }

        [UID("143118b5-acb9-4970-8579-afaf3580d9bd")]
        [UILabel("Volume Total")]
        public virtual float PreviousMonth_VolumeTotal { get; set; }

        [UID("a91a8d7d-8964-454b-9dfd-dad32cb33501")]
        [UILabel("Volume Total")]
        public virtual float CurrentPolling_VolumeTotal { get; set; }

        [UID("b3f709b4-baf0-457e-b19e-29bb7a114bd7")]
        [UILabel("Volume Total")]
        public virtual float PreviousPolling_VolumeTotal { get; set; }

        /// <summary>
        /// Run times follow the same eight-period pattern, with a shared "Run Time" label.
        /// </summary>
        [UID("9750fcb4-17bd-4a33-84c3-bee4df12c47e")]
        [UILabel("Run Time")]
        public virtual float CurrentDay_RunTime { get; set; }

        [UID("143c7967-b42f-4bfb-8e66-9dc244f13160")]
        [UILabel("Run Time")]
        public virtual float PreviousDay_RunTime { get; set; }

        [UID("b34bdfbf-330f-4dc5-ad16-0c6ffe100d2b")]
        [UILabel("Run Time")]
        public virtual float CurrentHour_RunTime { get; set; }

        [UID("10c1de92-bd16-4984-a155-351397cfc2a4")]
        [UILabel("Run Time")]
        public virtual float PreviousHour_RunTime { get; set; }

        [UID("572409ce-92e1-4188-81b4-969347a4a858")]
        [UILabel("Run Time")]
        public virtual float CurrentMonth_RunTime { get; set; }

        [UID("7fac1fa9-437d-4c8f-b3d6-05691d97a077")]
        [UILabel("Run Time")]
        public virtual float PreviousMonth_RunTime { get; set; }

        [UID("99452a02-c8c1-4f63-a0b9-6ad2ccee82bc")]
        [UILabel("Run Time")]
        public virtual float CurrentPolling_RunTime { get; set; }

        [UID("c4ae946a-61cb-4104-9840-ba7399f604d3")]
        [UILabel("Run Time")]
        public virtual float PreviousPolling_RunTime { get; set; }

        /// <summary>
        /// Event totals follow the same eight-period pattern under the shared "Total Events" label.
        /// </summary>
        [UID("f0e3aa52-9743-4210-8178-d37d76c42540")]
        [UILabel("Total Events")]
        public virtual float CurrentDay_EventsTotal { get; set; }

        [UID("59340e90-85bc-4b8d-a1c5-2de76de2170c")]
        [UILabel("Total Events")]
        public virtual float PreviousDay_EventsTotal { get; set; }

        [UID("dd5e9deb-143a-4208-a862-75bcaf653566")]
        [UILabel("Total Events")]
        public virtual float CurrentHour_EventsTotal { get; set; }

        [UID("554f4c9d-1531-4afd-a72e-216f4eebdc80")]
        [UILabel("Total Events")]
        public virtual float PreviousHour_EventsTotal { get; set; }

        [UID("14aec104-0c9f-4fb5-9cbd-86873d2aaada")]
        [UILabel("Total Events")]
        public virtual float CurrentMonth_EventsTotal { get; set; }

        [UID("4dbf08f5-5158-42af-98cf-d507cf486f54")]
        [UILabel("Total Events")]
        public virtual float PreviousMonth_EventsTotal { get; set; }

        [UID("098f8dfb-63d5-4877-81a3-9104e65f1ff7")]
        [UILabel("Total Events")]
        public virtual float CurrentPolling_EventsTotal { get; set; }

        [UID("4b7e8a1b-de1e-4bee-ace5-ab07e6aa7520")]
        [UILabel("Total Events")]
        public virtual float PreviousPolling_EventsTotal { get; set; }

        /// <summary>
        /// Alarm 1 has a text label, a float current value, and ushort values for status, the
        /// instantaneous state, acknowledgement and one value per period.
        /// </summary>
        [UID("63e7f765-cb14-4820-bee0-8a0ea7a08ec6")]
        [UILabel("Alarm 1")]
        public virtual string TurbineAlarm1_Label { get; set; }

        [UID("31caba8f-51f8-4691-94c3-088d262b0c6a")]
        [UILabel("Alarm 1 Status")]
        public virtual ushort TurbineAlarm1_Status { get; set; }

        [UID("92f73891-fa63-4160-b9b7-70bdccdbb3f4")]
        [UILabel("Alarm 1 Current Value")]
        public virtual float TurbineAlarm1_CurrentValue { get; set; }

        [UID("00141bd3-6c58-4fe0-a5af-6a100841f3ce")]
        [UILabel("Alarm 1 Instantaneous")]
        public virtual ushort TurbineAlarm1_Inst { get; set; }

        [UID("cf3306d0-7d49-4969-8428-9e60f9349da4")]
        [UILabel("Alarm 1 Acknowledged")]
        public virtual ushort TurbineAlarm1_Ack { get; set; }

        [UID("2c5140c2-f258-44a0-af8f-748dc7a6fe07")]
        [UILabel("Alarm 1 Current Day")]
        public virtual ushort TurbineAlarm1_CurrentDay { get; set; }

        [UID("64101f9e-bce6-4f4e-b364-72023a0b83c6")]
        [UILabel("Alarm 1 Previous Day")]
        public virtual ushort TurbineAlarm1_PreviousDay { get; set; }

        [UID("4de71f20-fd99-4705-ba9a-a66119c38b06")]
        [UILabel("Alarm 1 Current Hour")]
        public virtual ushort TurbineAlarm1_CurrentHour { get; set; }

        [UID("fff45457-b51b-4d00-aba2-b143f7721d61")]
        [UILabel("Alarm 1 Previous Hour")]
        public virtual ushort TurbineAlarm1_PreviousHour { get; set; }

        [UID("56673372-0164-4231-a1ef-0cb3a4ed7e50")]
        [UILabel("Alarm 1 Current Month")]
        public virtual ushort TurbineAlarm1_CurrentMonth { get; set; }

        [UID("6c60a532-a20d-4ba8-8500-16dfb5e945ba")]
        [UILabel("Alarm 1 Previous Month")]
        public virtual ushort TurbineAlarm1_PreviousMonth { get; set; }

        [UID("ee22bf62-b72e-45f6-b9ef-62074f2d30c6")]
        [UILabel("Alarm 1 Current Polling")]
        public virtual ushort TurbineAlarm1_CurrentPolling { get; set; }

        [UID("5de9b809-3ed6-4b5c-8344-97dff163de5f")]
        [UILabel("Alarm 1 Previous Polling")]
        public virtual ushort TurbineAlarm1_PreviousPolling { get; set; }

        /// <summary>
        /// Alarm 2 repeats the alarm 1 layout with its own UIDs.
        /// </summary>
        [UID("4d792225-0c66-4d90-a6e7-da382a63bc49")]
        [UILabel("Alarm 2")]
        public virtual string TurbineAlarm2_Label { get; set; }

        [UID("556422bd-ed8c-457a-9961-42f3ea8a511c")]
        [UILabel("Alarm 2 Status")]
        public virtual ushort TurbineAlarm2_Status { get; set; }

        [UID("14c86b09-f306-49cb-a003-7ae93d47e3d2")]
        [UILabel("Alarm 2 Current Value")]
        public virtual float TurbineAlarm2_CurrentValue { get; set; }

        [UID("c7b7cb32-2361-41f5-a4ae-e1ef54b0e4ee")]
        [UILabel("Alarm 2 Instantaneous")]
        public virtual ushort TurbineAlarm2_Inst { get; set; }

        [UID("df548025-6de4-4051-8d45-fd92560a21e1")]
        [UILabel("Alarm 2 Acknowledged")]
        public virtual ushort TurbineAlarm2_Ack { get; set; }

        [UID("1e03129f-857c-40c0-a7a4-e880555f4322")]
        [UILabel("Alarm 2 Current Day")]
        public virtual ushort TurbineAlarm2_CurrentDay { get; set; }

        [UID("bed99c4d-8286-4cf7-9442-36f17c177713")]
        [UILabel("Alarm 2 Previous Day")]
        public virtual ushort TurbineAlarm2_PreviousDay { get; set; }

        [UID("c6c43155-8486-4f56-aadc-3c58dfe5537c")]
        [UILabel("Alarm 2 Current Hour")]
        public virtual ushort TurbineAlarm2_CurrentHour { get; set; }

        [UID("3b02a6b1-4de1-4547-a56c-9872442d4b29")]
        [UILabel("Alarm 2 Previous Hour")]
        public virtual ushort TurbineAlarm2_PreviousHour { get; set; }

        [UID("fb5ba3d2-4730-4d10-8001-f16efd58b77b")]
        [UILabel("Alarm 2 Current Month")]
        public virtual ushort TurbineAlarm2_CurrentMonth { get; set; }

        [UID("3b26f091-7a9c-4c0b-bc17-2e53d125b129")]
        [UILabel("Alarm 2 Previous Month")]
        public virtual ushort TurbineAlarm2_PreviousMonth { get; set; }

        [UID("00bca587-cd67-4c2f-97ba-3b4894a0b347")]
        [UILabel("Alarm 2 Current Polling")]
        public virtual ushort TurbineAlarm2_CurrentPolling { get; set; }

        [UID("b99cde02-ef0f-4333-9a0b-0381be7f7ec2")]
        [UILabel("Alarm 2 Previous Polling")]
        public virtual ushort TurbineAlarm2_PreviousPolling { get; set; }

        #endregion
    }
}
