/*
 * Drives a six-page wizard that calibrates a device's analog output. Each step marks the finished
 * page with an Apply glyph and the current page with a Next glyph, then moves SelectedWizardPage.
 * Where the device is involved, a step also raises the progress shield, awaits a device command,
 * lowers the shield and cancels the dialog if the command fails. The low step folds its measured
 * error into CalculatedOffset and the high step folds its error into CalculatedScale; each sends
 * the reading for validation. Page visibility is computed from SelectedWizardPage.Index, so every
 * step ends with RaisePropertiesChanged, and editor focus is requested through messenger messages.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Views_Host;

using MC4Device_Host;
using MC4Device_Target;


namespace MC4Views_Target
{
    /// <summary>
    /// Under the DevExpress POCO convention, a generated subclass makes the virtual auto-properties
    /// raise change notification and exposes the public void methods as commands.
    /// </summary>
    [POCOViewModel()]
    public class AnalogCalibrationDialogViewModel : DialogBaseViewModel
    {
        #region Variables
        /// <summary>
        /// The six pages share one group caption and carry indices 1 to 6. The Is*PageShowing
        /// properties compare against these indices, and the constructor adds the pages in this
        /// order.
        /// </summary>
        private WizardPageInfo pageIntro = new WizardPageInfo(
            "Calibration Steps",
            1,
            "Preparation");

        private WizardPageInfo pageStep1 = new WizardPageInfo(
            "Calibration Steps",
            2,
            "Low Value Offset Trim");

        private WizardPageInfo pageStep2 = new WizardPageInfo(
            "Calibration Steps",
            3,
            "Validate Low Value Offset Trim");

        private WizardPageInfo pageStep3 = new WizardPageInfo(
            "Calibration Steps",
            4,
            "High Value Scale Trim");

        private WizardPageInfo pageStep4 = new WizardPageInfo(
            "Calibration Steps",
            5,
            "Validate High Value Scale Trim");

        private WizardPageInfo pageFinal = new WizardPageInfo(
            "Calibration Steps",
            6,
            "Done");
        #endregion


        #region Services

        public virtual string Title { get { return "Analog Calibration"; } }
        public virtual string DialogTitle { get; set; }
        /// <summary>
        /// In the POCO-generated subclass these virtual service getters are overridden, so the null
        /// body is only what the base class returns.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public virtual IFolderBrowserDialogService FolderBrowserDialogService { get { return null; } }

        public virtual SharedTargetSettings SharedTargetSettings { get; set; }

        #endregion


        #region General

        public void Initialized()
        {
            this.DialogTitle = "Analog Output Calibration";
        }

        public virtual ObservableCollection<WizardPageInfo> WizardPages { get; set; }
        public virtual WizardPageInfo SelectedWizardPage { get; set; }

        /// <summary>
        /// True when the intro page (index 1) is selected, and always true in the designer so that
        /// every page can be edited. The setter ignores values, and the result changes only with
        /// SelectedWizardPage, so bindings update only through RaisePropertiesChanged.
        /// </summary>
        [BindablePropertyAttribute(true)]
        public virtual bool IsIntroPageShowing {
            get
            {
                return ((SelectedWizardPage.Index == 1) || IsInDesignMode);
            }
            set { }
        }

        [BindablePropertyAttribute(true)]
        public virtual bool IsStep1PageShowing { 
            get
            {
                return ((SelectedWizardPage.Index == 2) || IsInDesignMode);
            }
            set { }
        }
        [BindablePropertyAttribute(true)]
        public virtual bool IsStep2PageShowing { 
            get
            {
                return ((SelectedWizardPage.Index == 3) || IsInDesignMode);
            }
            set { }
        }
        [BindablePropertyAttribute(true)]
        public virtual bool IsStep3PageShowing { 
            get
            {
                return ((SelectedWizardPage.Index == 4) || IsInDesignMode);
            }
            set { }
        }
        [BindablePropertyAttribute(true)]
        public virtual bool IsStep4PageShowing { 
            get
            {
                return ((SelectedWizardPage.Index == 5) || IsInDesignMode);
            }
            set { }
        }
        [BindablePropertyAttribute(true)]
        public virtual bool IsFinalPageShowing { 
            get
            {
                return ((SelectedWizardPage.Index == 6) || IsInDesignMode);
            }
            set { }
        }


        /// <summary>
        /// Starts the wizard at the intro page with the shield down. The full property refresh
        /// makes exactly one page show, and only then is DialogContentLoaded broadcast.
        /// </summary>
        public void Loaded()
        {
            pageIntro.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            SelectedWizardPage = pageIntro;
            LowerShield();
            RaisePropertiesChanged();

            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
        }

        protected override void OnInitializeInRuntime()
        {
            base.OnInitializeInRuntime();
        }


        #endregion


        #region Constructors

        /// <summary>
        /// The pages are added in wizard order so that the page list matches the step sequence.
        /// </summary>
        public AnalogCalibrationDialogViewModel()
        {
            WizardPages = new ObservableCollection<WizardPageInfo>();

            WizardPages.Add(pageIntro);
            WizardPages.Add(pageStep1);
            WizardPages.Add(pageStep2);
            WizardPages.Add(pageStep3);
            WizardPages.Add(pageStep4);
            WizardPages.Add(pageFinal);
        }

        #endregion


        #region Public Functions

        /// <summary>
        /// The page flags depend on the selection, so every binding is refreshed.
        /// </summary>
        public void ItemSelected(object args)
        {
            //--Force update the buttons upon a change selection
            RaisePropertiesChanged();
        }


        /// <summary>
        /// ModalResult is set before the broadcast, so it already holds OK when listeners handle
        /// DialogReturnOK.
        /// </summary>
        protected override void DoBeforeOK()
        {
            this.ModalResult = System.Windows.Forms.DialogResult.OK;
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }


        protected override void DoBeforeCancel()
        {
            this.ModalResult = System.Windows.Forms.DialogResult.Cancel;
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        #endregion


        #region Implementation

        /// <summary>
        /// The steps preset these to 4 and 20, the same constants the offset and scale formulas
        /// compare against. An unedited reading therefore leaves the correction unchanged.
        /// </summary>
        public virtual double MeasuredLowOutput { get; set; }
        public virtual double MeasuredHighOutput { get; set; }

        /// <summary>
        /// These are the seeds copied into the Calculated values when the wizard leaves the intro
        /// page.
        /// </summary>
        public virtual float InitialOffset { get; set; }
        public virtual float InitialScale { get; set; }

        public virtual float CalculatedOffset { get; set; }
        public virtual float CalculatedScale { get; set; }

        public void IntroExit()
        {
            WindowService.Close();
        }

        /// <summary>
        /// A non-positive InitialScale is replaced by 1 so the later multiplication starts from a
        /// usable factor: 0 becomes 1, while 1.2 stays 1.2. The focus message is sent before the
        /// shield goes up and before the command is awaited.
        /// </summary>
        public async void IntroProceed()
        {
            pageIntro.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");
            pageStep1.Glyph = WizardPageInfo.GetImageSource("Next_16x16");

            MeasuredLowOutput = 4;
            CalculatedOffset = InitialOffset;
            CalculatedScale = (InitialScale <= 0) ? 1 : InitialScale;

            SelectedWizardPage = pageStep1;

            //--Focus on the first step's output control
            Messenger.Default.Send<AnalogCalibrationDialogCommandMessage>(new AnalogCalibrationDialogCommandMessage(AnalogCalibrationDialogCommandMessageType.DoFocusMeasuredLowValue));
            RaiseShield();
            // Sends CALIBRATE_ANALOG_OUTPUT with words 1 and 0x0FA0 through the proxy service. On
            // failure the dialog is cancelled, but the property refresh below still runs.
            bool success = await MC4DeviceProxyService.SendDeviceCommand(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT, new ushort[] { 1, 0x0FA0 });
            LowerShield();
            if (!success)
                Cancel();
            RaisePropertiesChanged();
        }

        /// <summary>
        /// The offset moves by the gap between 4 and the reading: a reading of 3.9 adds 0.1, and a
        /// reading of 4.2 subtracts 0.2.
        /// </summary>
        public async void LowValueContinue()
        {
            pageStep1.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");
            pageStep2.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            SelectedWizardPage = pageStep2;

            RaiseShield();
            var delta = 4.0 - MeasuredLowOutput;
            CalculatedOffset += (float)delta;
            float f = (float)MeasuredLowOutput;
            // The single-precision reading is split into two words. On a little-endian machine,
            // 4.0f (0x40800000) reverses to bytes 40 80 00 00, giving hiword 0x8040 and loword 0.
            byte[] arBytes = BitConverter.GetBytes(f);
            Array.Reverse(arBytes);
            ushort hiword = BitConverter.ToUInt16(arBytes, 0);
            ushort loword = BitConverter.ToUInt16(arBytes, 2);
            bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT_VALIDATE_LOW, new ushort[] { hiword, loword });
            LowerShield();
            if (!success)
                Cancel();
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Returns to the low trim page without a device command. CalculatedOffset keeps its
        /// adjusted value, so the next LowValueContinue adds its new delta on top of the previous
        /// one.
        /// </summary>
        public void LowValueRepeat()
        {
            pageStep1.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            pageStep2.Glyph = null;

            MeasuredLowOutput = 4;
            SelectedWizardPage = pageStep1;
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Mirrors IntroProceed for the high point: it presets 20, focuses the high editor and
        /// sends CALIBRATE_ANALOG_OUTPUT with words 1 and 0x4E20.
        /// </summary>
        public async void LowValueAccept()
        {
            pageStep2.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");
            pageStep3.Glyph = WizardPageInfo.GetImageSource("Next_16x16");

            MeasuredHighOutput = 20;
            SelectedWizardPage = pageStep3;

            //--Focus on the high value output control
            Messenger.Default.Send<AnalogCalibrationDialogCommandMessage>(new AnalogCalibrationDialogCommandMessage(AnalogCalibrationDialogCommandMessageType.DoFocusMeasuredHighValue));
            RaiseShield();
            bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT, new ushort[] { 1, 0x4E20 });
            LowerShield();
            if (!success)
                Cancel();
            RaisePropertiesChanged();
        }

        /// <summary>
        /// The scale is multiplied by 20 divided by the reading. For example, 19.5 gives a factor
        /// of about 1.0256, and 20 leaves the scale unchanged.
        /// </summary>
        public async void HighValueContinue()
        {
            pageStep3.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");
            pageStep4.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            SelectedWizardPage = pageStep4;

            RaiseShield();
            double factor = 20.0 / MeasuredHighOutput;
            CalculatedScale *= (float)factor;
            float f = (float)MeasuredHighOutput;
            byte[] arBytes = BitConverter.GetBytes(f);
            Array.Reverse(arBytes);
            ushort hiword = BitConverter.ToUInt16(arBytes, 0);
            ushort loword = BitConverter.ToUInt16(arBytes, 2);
            bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT_VALIDATE_HIGH, new ushort[] { hiword, loword });
            LowerShield();
            if (!success)
                Cancel();
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Like LowValueRepeat, this keeps the already multiplied CalculatedScale, so repeating
        /// compounds the factors.
        /// </summary>
        public void HighValueRepeat()
        {
            pageStep3.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            pageStep4.Glyph = null;

            MeasuredHighOutput = 20;
            SelectedWizardPage = pageStep3;
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Ends the device-side sequence by sending CALIBRATE_ANALOG_OUTPUT with words 0 and 0
        /// before showing the final page.
        /// </summary>
        public async void HighValueAccept()
        {
            pageStep4.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");
            pageFinal.Glyph = WizardPageInfo.GetImageSource("Next_16x16");
            SelectedWizardPage = pageFinal;

            RaiseShield();
            bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT, new ushort[] { 0, 0 });
            LowerShield();
            if (!success)
                Cancel();
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Marks the last page complete and then confirms the dialog.
        /// </summary>
        public void FinalDone()
        {
            pageFinal.Glyph = WizardPageInfo.GetDXOffice2013ImageSource("Apply_16x16");

            OK();
        }

        public virtual bool IsProgressBarShowing { get; set; }
        /// <summary>
        /// IsProgressBarShowing is bound to the waiting overlay. Every device step raises it before
        /// awaiting and lowers it afterward, whatever the result.
        /// </summary>
        private void RaiseShield()
        {
            this.IsProgressBarShowing = true;
        }
        private void LowerShield()
        {
            this.IsProgressBarShowing = false; //--hide 'modal' mode (overlay a translucent image above the page to prevent user interaction during wait period)
        }

        /// <summary>
        /// Closing through the window service bypasses OK and Cancel, so this path sends no
        /// DialogReturn message and sets no ModalResult.
        /// </summary>
        public void TitleMouseButtonUp()
        {
            if (Keyboard.IsKeyDown(Key.LeftShift) &&
                Keyboard.IsKeyDown(Key.LeftCtrl))
            {
                WindowService.Close();  //--developer mode (close away)
            }

        }
        #endregion
    }
}
