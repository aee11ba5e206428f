/*
 * Drives the firmware image upload dialog by listening on the shared Messenger and turning
 * incoming messages into bound state. ProgressEventMessage moves the 0 to 100 progress bar and
 * sets the InCommunications and IsProgressComplete flags. BaseDeviceProxyCommEventMessage fills
 * the one-line ProgressText and appends status lines to OutputText.
 * ExtProgressDialogCommandMesssage either shows the activate prompt or closes the window. The Yes
 * button runs ActivateYes, which announces ActivateROMImageClicked and locks both buttons, and the
 * No button runs ActivateNo, which closes the window.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Device_Host;
using MC4Data_Target;
using Raize.CodeSiteLogging;
using System;
using System.Collections.ObjectModel;
namespace MC4Views_Target
{
    /// <summary>
    /// Extended Progress Dialog ViewModel.
    /// </summary>
    [POCOViewModel]
    public class ExtProgressDialogViewModel : DialogBaseViewModel
    {
        // These public properties provide mvvm binding.
        #region ViewModel Properties

        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show messages.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show the window.
        /// </summary>
        public virtual ICurrentWindowService CurrentWindowService { get { return null; } }

        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show the dialog.
        /// </summary>
        public virtual ICurrentDialogService CurrentDialogService { get { return null; } }


        /// <summary>
        /// CTOR Output Text
        /// </summary>
        public virtual ObservableCollection<string> OutputText { get; set; } = new ObservableCollection<string>();

        /// <summary>
        /// True from ShowProgressBar until HideProgressBar.
        /// </summary>
        public virtual bool InCommunications { get; set; } = false;

        /// <summary>
        /// Set to true only by HideProgressBar and never cleared in this class.
        /// </summary>
        public virtual bool IsProgressComplete { get; set; } = false;

        /// <summary>
        /// Bound to IsEnabled on both the Yes and No buttons. ActivateYes clears it and the
        /// show-prompt command sets it again.
        /// </summary>
        public virtual bool IsActivateButtonsEnabled { get; set; } = true;

        #endregion // ViewModel Properties

        /// <summary>
        /// ExtProgressDialog Constructor
        /// </summary>
        public ExtProgressDialogViewModel() 
            : base()
        {
            // This property should be set within the constructor
            DialogTitle = "Upload Firmware ROM Image";

            // Clears any registrations this instance already holds before the three handlers below
            // are added.
            Messenger.Default.Unregister(this);
            // Commands from elsewhere in the program that show the activate prompt or close the
            // dialog.
            MessengerExtensions.Register<ExtProgressDialogCommandMesssage>(Messenger.Default, this, msg => ProcessExtProgressDialogCommandMessage(msg));

            // Progress bar position and start or stop events.
            MessengerExtensions.Register<ProgressEventMessage>(Messenger.Default, this, msg => ProcessProgressEventMessage(msg));

            // Device communication updates that feed ProgressText and the OutputText log.
            MessengerExtensions.Register<BaseDeviceProxyCommEventMessage>(Messenger.Default, this, msg => ProcessBaseDeviceProxyCommEventMessage(msg));
        }

        /// <summary>
        /// ExtProgressDialogViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// ExtProgressDialogViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // The read happens first so that the two resets below take precedence over anything it
            // loads; each showing starts with the prompt hidden and the bar at 0.
            ReadFieldValuesFromDataStore();

            ShowActivatePrompt = false;

            CommProgressValue = 0;

            // Sent last, after the bound state is reset, with this instance as the payload.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        /// <summary>
        /// Holds the single current progress line. ProgressUpdated replaces it with a "Progress: "
        /// prefix, and HideProgressBar overwrites it with the completion text.
        /// </summary>
        public virtual string ProgressText { get; set; }

        /// <summary>
        /// This method is called when the ViewModel is initialized in design mode.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
        }

        /// <summary>
        /// This public property provides binding for the dialog title.< br />
        /// </summary>
        public virtual string DialogTitle { get; set; }

        /// <summary>
        /// This property provides the CommProgress.Value property.
        /// </summary>
        public virtual int CommProgressValue { get; set; } = 0;

        /// <summary>
        /// Process ProgressEventMessage messages
        /// </summary>
        /// <param name="msg"></param>
        private async void ProcessProgressEventMessage(ProgressEventMessage msg)
        {
            // Logs the message type, text and first parameter before any state changes.
            CodeSite.Send(CodeSiteMsgType.Note, $"ExtProgressDialogViewModel.ProcessProgressMessage {msg.MsgType}, {msg.Message}, {msg.Param1}");
            switch (msg.MsgType)
            {
                // The four task events all copy Param1 straight to the bar. The value is shown
                // against the view's 0 to 100 range, so 40 draws the bar at 40%.
                case ProgressEventMessageType.ProgressStep:
                    // update UI here
                    CommProgressValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressIncTotalSteps:
                    CommProgressValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressSetParams:
                    CommProgressValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressSetTotalSteps:
                    CommProgressValue = (int)msg.Param1;
                    break;

                // A new transfer starts with an empty bar.
                case ProgressEventMessageType.ProgressStart:                    
                    CommProgressValue = 0;
                    InCommunications = true;
                    break;

                // The bar is forced to 100 whatever the last Param1 was, and the completion text
                // replaces the last progress line.
                case ProgressEventMessageType.ProgressEnd:
                    CommProgressValue = 100;
                    InCommunications = false;
                    IsProgressComplete = true;
                    ProgressText = "Data Transfer Complete";                    
                    break;
            }

            // Logs the TaskProgressService step and total next to the value actually shown, so the
            // two can be compared in the log.
            CodeSite.Write("ProgressBarStep", TaskProgressService.ProgressBarStep);
            CodeSite.Write("ProgressBarTotal", TaskProgressService.ProgressBarTotal);
            CodeSite.Write("CommProgressValue", CommProgressValue);
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // Tells listeners that the dialog is being cancelled, with this instance as the
            // sender.
            Messenger.Default.Send(new ExtProgressDialogEventMessage(ExtProgressDialogEventMessageType.DialogCancelled, this));
        }

        /// <summary>
        /// Process ExtProgressDialogCommandMesssage messages
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessExtProgressDialogCommandMessage(ExtProgressDialogCommandMesssage msg)
        {
                Raize.CodeSiteLogging.CodeSite.Send(Raize.CodeSiteLogging.CodeSiteMsgType.Note, $"ExtProgressDialogViewModel.ProcessExtProgressDialogCommandMessage {msg.MsgType}");
            switch(msg.MsgType)
            {
                // Yes and No are re-enabled each time the prompt is shown, because an earlier
                // ActivateYes leaves them disabled.
                case ExtProgressDialogCommandMessageType.DoShowActivateROMImagePrompt:
                    ShowActivatePrompt = true;
                    IsActivateButtonsEnabled = true;
                    break;

                // All registrations are dropped before closing, so no further progress, status or
                // command messages reach this instance. The null-conditional call makes the close
                // a no-op when no window service is attached.
                case ExtProgressDialogCommandMessageType.DoCloseExtProgressDialog:
                    Messenger.Default.Unregister(this);

                    CurrentWindowService?.Close();
                    break;
            }
        }

        // Process BaseProxyCommEventMessageType messages
        /// <summary>
        /// Process BaseDeviceProxyCommEventMessageType messages
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessBaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessage msg)
        {
                Raize.CodeSiteLogging.CodeSite.Send(Raize.CodeSiteLogging.CodeSiteMsgType.Note, $"ExtProgressDialogViewModel.ProcessBaseDeviceProxyCommEventMessage {msg.MsgType}");
            switch (msg.MsgType)
            {
                case BaseDeviceProxyCommEventMessageType.CommProgress:
                    // Both arguments must be boxed Int32 values. Unboxing any other type throws
                    // here.
                    Int32 argument1 = (Int32)msg.Argument1;
                    Int32 argument2 = (Int32)msg.Argument2;
                    // Integer percentage, truncated. For example, 37 of 150 gives 3700 / 150 = 24,
                    // and a total of 0 gives 0 instead of dividing by zero.
                    Int32 progressValue = (argument2 == 0 ? 0 : 100 * argument1 / argument2);

                    String progressString = msg.Msg;
                    // With a positive total the line becomes, for example, "Writing (37 of 150)
                    // 24%". Otherwise the plain message is used. This branch only sets
                    // ProgressText and leaves the bar alone.
                    if (argument2 > 0)
                    {
                        progressString = String.Format("{0} ({1} of {2}) {3}%", msg.Msg, argument1, argument2, progressValue);
                    }
                    ProgressText = "Progress: " + progressString;
                    break;

                case BaseDeviceProxyCommEventMessageType.GenericStatus:
                    String statusString = msg.Msg;
                    // A non-null Argument1 is appended in parentheses, for example "Erasing (3)";
                    // with no argument the plain message is logged.
                    if (msg.Argument1 != null)
                    {
                        statusString = String.Format("{0} ({1})", msg.Msg, msg.Argument1);
                    }
                    // The line is added before OutputTextAppended is sent, so when the view
                    // scrolls, the list already holds this line as its last item.
                    OutputText.Add(statusString);

                    // Codesite output
                    Raize.CodeSiteLogging.CodeSite.Send( Raize.CodeSiteLogging.CodeSiteMsgType.Violet, "Status:", statusString);

                    // Signal view to scroll results list after status update.
                    Messenger.Default.Send(new ExtProgressDialogEventMessage(ExtProgressDialogEventMessageType.OutputTextAppended, this));
                    break;
            }
        }

        /// <summary>
        /// Bound to the visibility of the Yes/No prompt row. Loaded hides it, and the show-prompt
        /// command reveals it.
        /// </summary>
        public virtual bool ShowActivatePrompt { get; set; } = false;
        /// <summary>
        /// Bound as ActivateYesCommand. A blank separator line and a waiting note are logged before
        /// the request goes out. The buttons are then disabled, which blocks a second request until
        /// the prompt is shown again.
        /// </summary>
        public void ActivateYes()
        {
            OutputText.Add("");
            OutputText.Add("Waiting for activation and reboot(15 sec)...");

            Messenger.Default.Send(new ExtProgressDialogEventMessage(ExtProgressDialogEventMessageType.ActivateROMImageClicked, this));
            IsActivateButtonsEnabled = false;
        }

        /// <summary>
        /// Bound as ActivateNoCommand. It closes the window without sending any message.
        /// </summary>
        public void ActivateNo()
        {
            CurrentWindowService.Close();
        }
        
    } // End ExtProgressDialogViewModel Class
} // End Namespace MC4Views_Target
