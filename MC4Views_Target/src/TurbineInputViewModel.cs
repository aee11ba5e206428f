/*
 * Turbine input configuration page: it edits the pulse input type and threshold, sampling and
 * damping values, volume and rate units, and the turbine health test settings. The constructor
 * builds UnitRefList and subscribes to FrameViewStateChangeMessage so LinksEnabled follows the
 * frame's OK state. Initialized must run before Loaded, because it creates the stopped timer that
 * Loaded starts. Loaded chooses the matching health preset, takes a snapshot of the three health
 * values, and starts a one-second timer. The timer compares the snapshot with the live properties
 * and calls HealthTestSensitivityChanged when one differs. Before saving, the threshold is
 * normalised for the input type, and the bent-blade count and time are copied to the missing-blade
 * and erratic-signal fields.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using Raize.CodeSiteLogging;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class TurbineInputViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// These null getters are overridden by the POCO proxy to resolve services;
        /// ChangePulseInputType and EditUnits call DialogService, so they need an instance built
        /// through ViewModelSource.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        /// <summary>
        /// Starts true and is then switched only by OKEnabled and OKDisabled messages from the
        /// frame.
        /// </summary>
        public virtual bool LinksEnabled { get; set; } = true;

        /// <summary>
        /// Created in Initialized with due time and period -1, so it stays idle until Loaded calls
        /// Change(0, 1000).
        /// </summary>
        System.Threading.Timer _uiTimer;

        #region Constructor
        
        /// <summary>
        /// After an OK edit, EditUnits writes FlowVolume_UnitsItem into
        /// TurbineFlowTotal_UnitsString and FlowRate_UnitsItem into TurbineFlowRate_UnitsString.
        /// </summary>
        UnitSelectionItem FlowVolume_UnitsItem = new UnitsItem1();
        UnitSelectionItem FlowRate_UnitsItem = new UnitsItem2();
        
        /// <summary>
        /// This is a snapshot of the last health values seen. The same instance is passed as the
        /// timer state, so the callback's healthTestParms and this field are one object.
        /// </summary>
        HealthTestParameters _healthTestParams = new HealthTestParameters();
        /// <summary>
        /// Guards the snapshot so the update in Loaded and the compare-and-update in the timer
        /// callback do not interleave.
        /// </summary>
        readonly object _healthTestParmsLock = new object();

        public virtual double LowFlowMin { get; set; } = 0.0;
        public virtual double LowFlowMax { get; set; } = 1000.0;

        public string PageObjectViewName = "TurbineInput";
        public TurbineInputViewModel()
        {
            // The list holds the volume item first and the rate item second; both are the same
            // instances that EditUnits changes.
            UnitRefList = new List<UnitSelectionItem>();
            UnitRefList.Add(FlowVolume_UnitsItem);
            UnitRefList.Add(FlowRate_UnitsItem);
            //  Messages used to adjust link commands
            Messenger.Default.Register<FrameViewStateChangeMessage>(this, msg => ProcessFrameViewStateChangeMessage(msg));
        }
        #endregion

        /// <summary>
        /// Only OKEnabled and OKDisabled change LinksEnabled; any other message type leaves it as
        /// it is.
        /// </summary>
        private void ProcessFrameViewStateChangeMessage(FrameViewStateChangeMessage msg)
        {
            switch (msg.MsgType)
            {
                case FrameViewStateChangeMessageType.OKEnabled:
                    LinksEnabled = true;
                    break;
                case FrameViewStateChangeMessageType.OKDisabled:
                    LinksEnabled = false;
                    break;
            }
        }

        public virtual List<UnitSelectionItem> UnitRefList { get; set; }

        public void Initialized()
        {
            DoInitialized();
            // A due time of -1 means the callback never fires until Change is called. Calling
            // Loaded before Initialized would dereference a null timer.
            _uiTimer = new System.Threading.Timer(UITimerCallback, _healthTestParams, -1, -1);
        }

        /// <summary>
        /// Runs on a thread-pool thread once a second. It marshals the work to the UI dispatcher
        /// with a blocking Invoke, so the view model's properties are read and written on the UI
        /// thread. If Application.Current is null, the tick does nothing.
        /// </summary>
        private void UITimerCallback(object state)
        {
            if (!(state is HealthTestParameters healthTestParms))
                return;
            System.Windows.Application.Current?.Dispatcher.Invoke(() =>
            {
                // Example: the snapshot holds BentBladeCount 5 and the user enters 6. On the next
                // tick 6 != 5, so the sensitivity logic runs and the snapshot becomes 6. Later
                // ticks see no difference until another value changes.
                lock (_healthTestParmsLock)
                    if (healthTestParms.HealthTestPeriod != HealthTestPeriod
                     || healthTestParms.EventCountThreshold != BentBladeCount
                     || healthTestParms.EventAccumulationInterval != BentBladeTime)
                    {
                        // This call must come before the snapshot update. When a preset level is
                        // active it overwrites the three values, and storing the overwritten
                        // values keeps the next tick from detecting a change again.
                        HealthTestSensitivityChanged();
                        _healthTestParams.HealthTestPeriod = HealthTestPeriod;
                        _healthTestParams.EventCountThreshold = BentBladeCount;
                        _healthTestParams.EventAccumulationInterval = BentBladeTime;
                    }
            });
        }

        /// <summary>
        /// PopulateTurbineHealthSettings runs after DoLoaded, so it matches presets against the
        /// values just loaded.
        /// </summary>
        public void Loaded()
        {
            DoLoaded();
            PopulateTurbineHealthSettings();
            lock (_healthTestParmsLock)
            {
                _healthTestParams.HealthTestPeriod = HealthTestPeriod;
                _healthTestParams.EventCountThreshold = BentBladeCount;
                _healthTestParams.EventAccumulationInterval = BentBladeTime;
            }
            // Due time 0 fires the first tick at once. It compares against the snapshot just
            // taken, so it finds no change unless a value was altered in between.
            _uiTimer.Change(0, 1000);
        }

        public void Unloaded()
        {
            // The timer is only paused here, not disposed, so a later Loaded can restart it with
            // the same instance.
            _uiTimer.Change(-1, -1);
        }

        #region "Menu"
        /// <summary>
        /// Builds an Actions menu with one item whose command opens the pulse input type dialog.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            return new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true,
                MenuItems = {
                    new MenuItemInfo()
                    {
                        MenuID = "Action_TurbineChangePulseInputType",
                        Caption = "Change _Pulse Input Type",
                        SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                        Command = () => { ChangePulseInputType(); },
                    },
                }
            };
        }
        #endregion

        #region Properties
        public virtual string Title
        {
            get { return "Turbine Input"; }
        }

        [BindableProperty(true)]
        public virtual bool IsInputThresholdShowing
        {
            // True only for a magnetic pickup input, or in the designer. The empty setter discards
            // writes from two-way bindings, and RaisePropertiesChanged refreshes the value after
            // the type changes.
            get { return PulseInputType == (int)TurbineInput_t.TurbineMagneticPickup || ViewModelBase.IsInDesignMode; }
            set { }
        }
    
        #endregion
        #region "PageBase Overrides"
        /// <summary>
        /// Normalises InputThreshold for the current type. Example: with DigitalPulseInput and
        /// threshold 2, the threshold becomes Threshold_Normal. With TurbineMagneticPickup and
        /// Threshold_Normal, it becomes 0. Other input types keep their threshold.
        /// </summary>
        protected override void BeforeWriteFieldsValuesToDataStore()
        {
            switch ((TurbineInput_t)PulseInputType)
            {
                case TurbineInput_t.ClosedContactInput:
                case TurbineInput_t.DigitalPulseInput:
                    if (InputThreshold != (ushort)TriLevelThreshold_t.Threshold_Normal)
                        InputThreshold = (ushort)TriLevelThreshold_t.Threshold_Normal;
                    break;
                case TurbineInput_t.TurbineMagneticPickup:
                    if (InputThreshold == (ushort)TriLevelThreshold_t.Threshold_Normal)
                       InputThreshold = 0;
                    break;
            }
            SetTurbineHealthFieldsFromBentBlade();
        }

        /// <summary>
        /// Whatever missing-blade and erratic-signal values were loaded, the saved ones always
        /// equal the bent-blade count and time.
        /// </summary>
        private void SetTurbineHealthFieldsFromBentBlade()
        {
            MissingBladeCount = BentBladeCount;
            MissingBladeTime = BentBladeTime;
            ErraticSignalCount = BentBladeCount;
            ErraticSignalTime = BentBladeTime;
        }

        #endregion

        #region "Links"

        public void ChangePulseInputType()
        {
            // The dialog model is created through ViewModelSource so its POCO services work, and
            // it is seeded with the current input type.
            var vm = ViewModelSource.Create(() => new ChangeMode_TurbineInputTypeViewModel());
            vm.CurrentOption = (TurbineInput_t)PulseInputType;
            DialogService.ShowDialog(null, vm.Title, (typeof(ChangeMode_TurbineInputTypeView)).Name, vm);
            // ShowDialog blocks until the dialog closes. On Cancel nothing on this page changes.
            if (vm.ModalResult == DialogResult.OK)
            {
                PulseInputType = (ushort)vm.CurrentOption;
                PulseInputTypeString = vm.CurrentOption.GetEnumDescription("ChangePulseInputType");
                // Uses the same threshold rule as the save path. Contact and digital inputs get
                // Threshold_Normal unconditionally, and a magnetic pickup only gives up
                // Threshold_Normal for 0.
                switch ((TurbineInput_t)PulseInputType)
                {
                    case TurbineInput_t.ClosedContactInput:
                    case TurbineInput_t.DigitalPulseInput:
                        InputThreshold = (ushort)TriLevelThreshold_t.Threshold_Normal;
                        break;
                    case TurbineInput_t.TurbineMagneticPickup:
                        if (InputThreshold == (ushort)TriLevelThreshold_t.Threshold_Normal)
                            InputThreshold = 0;
                        break;
                }
                // Raises change notification for all properties, so computed values such as
                // IsInputThresholdShowing refresh along with PulseInputType.
                RaisePropertiesChanged();
            }
        }

        /// <summary>
        /// The parameter must be a string of the form "op,limit". Example: "+,60" with SamplePeriod
        /// 60 gives Math.Min(61, 60) = 60, and "-,1" with SamplePeriod 1 gives Math.Max(1, 0) = 1.
        /// Any op other than + or - is ignored. A non-string parameter, a missing limit or a
        /// non-numeric limit throws.
        /// </summary>
        public void ChangeSamplePeriod(object parameter)
        {
            string[] parms = ((string)parameter).Split(',');
            switch (parms[0])
            {
                case "+":
                    int incMax = int.Parse(parms[1]);
                    SamplePeriod = (ushort)Math.Min(SamplePeriod + 1, incMax);
                    break;
                case "-":
                    int incMin = int.Parse(parms[1]);
                    SamplePeriod = (ushort)Math.Max(incMin, SamplePeriod - 1);
                    break;
            }
        }

        /// <summary>
        /// Steps RateDampingFactor by one within the limit in the parameter, using the same
        /// "op,limit" format and clamping as ChangeSamplePeriod.
        /// </summary>
        public void ChangeRateDampingFactor(object parameter)
        {
            string[] parms = ((string)parameter).Split(',');
            switch (parms[0])
            {
                case "+":
                    int incMax = int.Parse(parms[1]);
                    RateDampingFactor = (ushort)Math.Min(RateDampingFactor + 1, incMax);
                    break;
                case "-":
                    int incMin = int.Parse(parms[1]);
                    RateDampingFactor = (ushort)Math.Max(incMin, RateDampingFactor - 1);
                    break;
            }
        }
    
        public void EditVolumeUnits()
        {
            EditUnits("FlowVolume");
        }

        public void EditRateUnits()
        {
            EditUnits("FlowRate");
        }

        /// <summary>
        /// The parameter is "FlowVolume" or "FlowRate"; any other string creates the dialog model
        /// but shows nothing. On OK, TransferOut is called with the unit item, and the bound units
        /// string is then read back from that item's UnitsString.
        /// </summary>
        public void EditUnits(object parameter)
        {
            string item = (string)parameter;
            var vm = ViewModelSource.Create(() => new EditUnitsSettingsViewModel());
            switch(item)
            {
                case "FlowVolume":
                    vm.DialogTitle = "Edit Units Item - " + FlowVolume_UnitsItem.Units_Name;
                    vm.TransferIn(FlowVolume_UnitsItem);
                    vm.PrepareSelectionLists(FlowVolume_UnitsItem);
                    DialogService.ShowDialog(null, vm.Title, (typeof(EditUnitsSettingsView)).Name, vm);
                    if (vm.ModalResult == DialogResult.OK)
                    {
                        vm.TransferOut(FlowVolume_UnitsItem);
                        TurbineFlowTotal_UnitsString = FlowVolume_UnitsItem.UnitsString;
                    }
                    break;
                case "FlowRate":
                    vm.DialogTitle = "Edit Units Item - " + FlowRate_UnitsItem.Units_Name;
                    vm.TransferIn(FlowRate_UnitsItem);
                    vm.PrepareSelectionLists(FlowRate_UnitsItem);
                    DialogService.ShowDialog(null, vm.Title, (typeof(EditUnitsSettingsView)).Name, vm);
                    if (vm.ModalResult == DialogResult.OK)
                    {
                        vm.TransferOut(FlowRate_UnitsItem);
                        TurbineFlowRate_UnitsString = FlowRate_UnitsItem.UnitsString;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Yes and No both send the navigation command, and its bool carries the answer to the save
        /// prompt: true for Yes, false for No. Cancel, or any other result, stays on the page.
        /// </summary>
        public void GoToDeviceSetup()
        {
            MessageResult res = PromptYesNoCancelDialogService.Show("Go To Device Setup page",
                            "Save changes made on this page before leaving?\r\n\r\n");
            switch (res)
            {
                case MessageResult.Yes:
                    Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoGoFromTurbineInputToDeviceSetup, true));
                    break;
                case MessageResult.No:
                    Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoGoFromTurbineInputToDeviceSetup, false));
                    break;
                case MessageResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Set by PopulateTurbineHealthSettings when the page loads. Only Custom makes the health
        /// parameters editable.
        /// </summary>
        public virtual TurbineHealthSensitivityLevel HealthSensitivityLevel { get; set; }
        [BindableProperty (true)]
        public virtual bool IsHealthParametersEditable
        {
            // The empty setter ignores binding writes; the value follows HealthSensitivityLevel
            // each time properties are raised.
            get { return HealthSensitivityLevel == TurbineHealthSensitivityLevel.Custom
                      || ViewModelBase.IsInDesignMode; }
            set { }
        }

        /// <summary>
        /// Walks the enum values in ascending order of their underlying value. The first preset
        /// whose SamplingPeriod, EventCount and TimeInterval all equal HealthTestPeriod,
        /// BentBladeCount and BentBladeTime sets the level, and the matched values are logged. If
        /// no preset matches, the level falls back to Custom.
        /// </summary>
        private void PopulateTurbineHealthSettings()
        {
            foreach (TurbineHealthSensitivityLevel sensitivityLevel in Enum.GetValues(typeof(TurbineHealthSensitivityLevel)))
            {
                TurbineHealthSettingItem tHS = TurbineHealthSettings.Presets[sensitivityLevel];
                if (tHS.SamplingPeriod == HealthTestPeriod && tHS.EventCount == BentBladeCount && tHS.TimeInterval == BentBladeTime)
                {
                    CodeSite.Send("HealthTestPeriod", (int)HealthTestPeriod);
                    CodeSite.Send("BentBladeCount", (int)BentBladeCount);
                    CodeSite.Send("BentBladeTime", (int)BentBladeTime);
                    HealthSensitivityLevel = sensitivityLevel;
                    return;
                }
            }
            HealthSensitivityLevel = TurbineHealthSensitivityLevel.Custom;
        }

        /// <summary>
        /// For any level other than Custom, all seven health fields are copied from that preset.
        /// For Custom, the values entered by hand are kept.
        /// </summary>
        public void HealthTestSensitivityChanged()
        {
			CodeSite.Send("HealthSensitivityLevel", (object)HealthSensitivityLevel);
            if (HealthSensitivityLevel != TurbineHealthSensitivityLevel.Custom)
            {
                TurbineHealthSettingItem tHS = TurbineHealthSettings.Presets[HealthSensitivityLevel];
                HealthTestPeriod = tHS.SamplingPeriod;
                BentBladeCount = tHS.EventCount;
                BentBladeTime = tHS.TimeInterval;
                MissingBladeCount = tHS.EventCount;
                MissingBladeTime = tHS.TimeInterval;
                ErraticSignalCount = tHS.EventCount;
                ErraticSignalTime = tHS.TimeInterval;
            }
            // Example: with period 10, count 3 and time 5, the message reads every 10 seconds, 3
            // health events, 5 minutes. A period of 0 gives the disabled text instead.
            if (HealthTestPeriod == 0)
                HealthTextMessage = "Turbine Health Test is disabled.";
            else
                HealthTextMessage = String.Format("The health of the turbine meter will be examined every {0} seconds. If there are {1} health events detected within a time interval of {2} minutes, a turbine health alarm will be triggered.",
                    HealthTestPeriod, BentBladeCount, BentBladeTime);
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Built by HealthTestSensitivityChanged from the current period, count and time.
        /// </summary>
        public virtual string HealthTextMessage { get; set; }

        #endregion

        #region "Fields"
        
        /// <summary>
        /// SamplePeriod and RateDampingFactor are stepped by the two Change methods, and each limit
        /// comes from the command parameter.
        /// </summary>
        [UID("306260ef-20da-4fa5-be70-96b0388469ab")]
        [UILabel("Sampling Period")]
        public virtual ushort SamplePeriod { get; set; }
        
        [UID("2a299b06-97e6-4cee-8ac9-e538993370c6")]
        [UILabel("Rate Damping Factor")]
        public virtual ushort RateDampingFactor { get; set; }
        
        /// <summary>
        /// Stored as ushort and cast to TurbineInput_t wherever the type is tested.
        /// </summary>
        [UID("1b507551-969f-45de-bd8b-703e00d7b0b0")]
        [UILabel("Pulse Input Type")]
        public virtual ushort PulseInputType { get; set; }

        /// <summary>
        /// Shares its label with PulseInputType and holds the enum description set in
        /// ChangePulseInputType.
        /// </summary>
        [UID("da916a53-98b5-4049-bb3e-935ba2058f1a")]
        [UILabel("Pulse Input Type")]
        public virtual string PulseInputTypeString { get; set; }
        
        /// <summary>
        /// Forced to Threshold_Normal for contact and digital inputs; for a magnetic pickup,
        /// Threshold_Normal is replaced by 0.
        /// </summary>
        [UID("43f15304-601e-4ab9-bc4d-9cd359e660b4")]
        [UILabel("Input Threshold")]
        public virtual ushort InputThreshold { get; set; }
        
        [UID("a3765f5d-98f6-4583-8378-80f9aff3ac3f")]
        [UILabel("Low Input Freq. Cutoff")]
        public virtual ushort LowInputFrequencyCutoff { get; set; }
        
        [UID("1884d3f1-904f-4bcf-9978-96bc7b94d552")]
        [UILabel("Low Flow Rate Cutoff")]
        public virtual float LowFlowRateCutoff { get; set; }
        
        /// <summary>
        /// A value of 0 makes HealthTestSensitivityChanged report the health test as disabled.
        /// </summary>
        [UID("2416dbc2-e8a2-4c5d-b459-ffa5c25b8461")]
        [UILabel("Health Test Period")]
        public virtual ushort HealthTestPeriod { get; set; }
        
        /// <summary>
        /// BentBladeCount and BentBladeTime are the two values, along with HealthTestPeriod, that
        /// the timer watches and that preset matching uses.
        /// </summary>
        [UID("33dd2a0b-b5f9-4262-a704-25f5198291cd")]
        [UILabel("Bent Blade Count")]
        public virtual ushort BentBladeCount { get; set; }
        
        [UID("ff6c4c73-f740-4a87-9749-f5ea96624183")]
        [UILabel("Bent Blade Time")]
        public virtual ushort BentBladeTime { get; set; }
        
        /// <summary>
        /// The missing-blade and erratic-signal fields are overwritten from the preset, or from the
        /// bent-blade values on save, so on this page they cannot be set on their own.
        /// </summary>
        [UID("7f9aa933-cf3a-4a56-8ff0-ebfe9615d384")]
        [UILabel("Missing Blade Count")]
        public virtual ushort MissingBladeCount { get; set; }
        
        [UID("7aa6f6dd-a0ca-41d3-956a-3fe4623656c6")]
        [UILabel("Missing Blade Time")]
        public virtual ushort MissingBladeTime { get; set; }
        
        [UID("af1c91de-2e85-4299-8244-2936b138bdf3")]
        [UILabel("Erratic Signal Count")]
        public virtual ushort ErraticSignalCount { get; set; }
        
        [UID("77b311a1-8019-4ebb-9099-fa4fc5a1df3c")]
        [UILabel("Erratic Signal Time")]
        public virtual ushort ErraticSignalTime { get; set; }
        
        /// <summary>
        /// Refreshed from the matching unit item only when the units dialog closes with OK.
        /// </summary>
        [UID("ebeb790e-2513-40ec-8506-eb3dc522af24")]
        [UILabel("Flow Volume Units")]
        public virtual string TurbineFlowTotal_UnitsString { get; set; }
        
        [UID("93fd8f1f-5bb3-4fcb-adbf-f37a9d3e4676")]
        [UILabel("Flow Rate Units")]
        public virtual string TurbineFlowRate_UnitsString { get; set; }

        #endregion

        /// <summary>
        /// Mirrors the three watched values. EventCountThreshold holds BentBladeCount and
        /// EventAccumulationInterval holds BentBladeTime. All start at 0 until Loaded fills them.
        /// </summary>
        private class HealthTestParameters
        {
            public ushort HealthTestPeriod = 0;
            public ushort EventCountThreshold = 0;
            public ushort EventAccumulationInterval = 0;
        }
    }
}
