/*
 * Backs a dialog where the user ticks which defaults categories (configuration, TCR,
 * communications, field calibration) to take. Each checkbox is a virtual auto-property that the
 * DevExpress POCO proxy turns into a bindable, change-notifying property, and each public void
 * method becomes a command for the view. Loaded, and the OK and Cancel hooks, broadcast messages
 * carrying this instance, and a receiver can then call GetSelections to read the ticks as a
 * DefaultsSelections object.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;

namespace MC4Views_Target
{

    [POCOViewModel]
    public class SelectDefaultsSectionsViewModel : DialogBaseViewModel
    {
        public void Initialized()
        {
            //-----------------------------------------------------
            //  add any code to execute after the view initialization
            //-----------------------------------------------------

        }

        public void Loaded()
        {
            // Broadcasts to every Messenger.Default listener for CustomDialogEventMessage, and the
            // message carries this view model so the receiver can tell which dialog loaded.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
            //-----------------------------------------------------
            //  add any code to execute after the view is loaded
            //-----------------------------------------------------

        }


        public virtual string DialogTitle { get; set; } = "Select Defaults Categories";
        public virtual string Title { get; set; } = "Categories";

        /// <summary>
        /// All four boxes start unticked, so a dialog opened and confirmed without changes yields a
        /// selection with nothing chosen.
        /// </summary>
        public virtual bool IsConfigurationChecked { get; set; } = false;
        public virtual bool IsTCRChecked { get; set; } = false;
        public virtual bool IsCommunicationsChecked { get; set; } = false;
        public virtual bool IsFieldCalChecked { get; set; } = false;

        public SelectDefaultsSectionsViewModel()
        {

        }

        public virtual int ItemIndex { get; set; } = 0;

        //=================================================================
        // add/remove all selections
        //
        public void SelectAllSelections()
        {
            // Each assignment goes through the proxy setter, so bound checkboxes update one at a
            // time.
            IsConfigurationChecked = true;
            IsTCRChecked = true;
            IsCommunicationsChecked = true;
            IsFieldCalChecked = true;
        }

        public void ClearAllSelections()
        {
            IsConfigurationChecked = false;
            IsTCRChecked = false;
            IsCommunicationsChecked = false;
            IsFieldCalChecked = false;
        }

        //=================================================================
        // get indicated selections
        // 
        public DefaultsSelections GetSelections()
        {
            // A new object is built on every call, so it is a snapshot and later checkbox changes
            // do not alter selections already returned.
            DefaultsSelections theSelections = new DefaultsSelections()
            {
                IsConfigurationSelected = IsConfigurationChecked,
                IsTCRSelected = IsTCRChecked,
                IsCommunicationsSelected = IsCommunicationsChecked,
                IsFieldCalSelected  = IsFieldCalChecked,
            };

            return (theSelections);
        }

        protected override void DoBeforeOK()
        {
            // notify host we are about to OK the dialog;
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            // notify host we are about cancel out of here.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
    }
}
