/*
 * Code-behind for the analog calibration dialog. On construction it subscribes to
 * AnalogCalibrationDialogCommandMessage on the default messenger, so the calibration view model
 * can move keyboard focus to the low or high measured-value editor without holding a reference to
 * the view. Selecting the editor's text lets the user type a reading straight over the preset
 * value.
 */
using System.Windows.Controls;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Color = System.Windows.Media.Color;

using DevExpress.Mvvm;
using MC4Core;
using MC4Device_Target;


namespace MC4Views_Target
{
    public partial class AnalogCalibrationDialogView : UserControl
    {
        #region Variables

        #endregion


        #region Initialization


        public AnalogCalibrationDialogView()
        {
            InitializeComponent();

            //--Register for calibration dialog command messages
            Messenger.Default.Register<AnalogCalibrationDialogCommandMessage>(this, msg => this.ProcessAnalogCalibrationDialogCommandMessage(msg));
  

            //--A "Dialog" must entirely cover parent window
            stkOverlay.BringIntoView();

        }


        private void ProcessAnalogCalibrationDialogCommandMessage(AnalogCalibrationDialogCommandMessage AMsg)
        {
            // Each message type maps to one editor, and any other type is ignored. Focus comes
            // before SelectAll so the selection lands in the editor that now has keyboard focus.
            switch (AMsg.MsgType)
            {
                case AnalogCalibrationDialogCommandMessageType.DoFocusMeasuredLowValue:
                    edtMeasuredLowOutput.Focus();
                    edtMeasuredLowOutput.SelectAll();
                    break;

                case AnalogCalibrationDialogCommandMessageType.DoFocusMeasuredHighValue:
                    edtMeasuredHighOutput.Focus();
                    edtMeasuredHighOutput.SelectAll();
                    break;
            }
        }


        #endregion


        #region Public Access


        /// <summary>
        /// Exposes the control itself to code that holds the view as a UserControl.
        /// </summary>
        public UserControl View { get { return this; } }


        #endregion
    }
}
