/*
 * Backs a dialog where the user ticks which data sections to import into the working copy of a
 * configuration. Like the defaults dialog, it keeps one virtual bool per section for the
 * DevExpress POCO proxy to bind and notify, and it exposes select-all and clear-all as commands.
 * It signals load, OK and cancel through Messenger.Default with itself as the payload.
 * GetSelections turns the current ticks into a DataStoreSelections object for whoever handles
 * those messages.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;

namespace MC4Views_Target
{

    [POCOViewModel]
    public class SelectDataStoreSectionsViewModel : DialogBaseViewModel
    {
        public void Initialized()
        {
            //-----------------------------------------------------
            //  add any code to execute after the view initialization
            //-----------------------------------------------------

        }

        public void Loaded()
        {
            // Sent on every Loaded event, so a view that is unloaded and loaded again sends it
            // again.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
            //-----------------------------------------------------
            //  add any code to execute after the view is loaded
            //-----------------------------------------------------

        }


        public virtual string DialogTitle { get; set; } = "Select Data Sections to Import";
        public virtual string Title { get; set; } = "Data Sections";
        /// <summary>
        /// Text explaining the import to the user; as a virtual property, the host can replace it
        /// and a bound view will follow.
        /// </summary>
        public virtual string NoteText { get; set; } = "The selected data sections will be imported into the working copy of the configuration file.";

        /// <summary>
        /// Nine section flags, all unticked at start; SelectAllSelections and ClearAllSelections
        /// must each list every one of them to set or clear the whole dialog.
        /// </summary>
        public virtual bool IsConfigurationChecked { get; set; } = false;
        public virtual bool IsTCRChecked { get; set; } = false;
        public virtual bool IsCommunicationsChecked { get; set; } = false;
        public virtual bool IsNetworkChecked { get; set; } = false;
        public virtual bool IsWiredChecked { get; set; } = false;
        public virtual bool IsWirelessChecked { get; set; } = false;
        public virtual bool IsFieldCalChecked { get; set; } = false;
        public virtual bool IsMeterCalChecked { get; set; } = false;
        public virtual bool IsHARTConfigChecked { get; set; } = false;

        public SelectDataStoreSectionsViewModel()
        {

        }

        public virtual int ItemIndex { get; set; } = 0;

        //=================================================================
        // add/remove all selections
        //
        public void SelectAllSelections()
        {
            // Order does not matter here: each flag is independent and no setter in this class
            // reacts to another.
            IsConfigurationChecked = true;
            IsTCRChecked = true;
            IsCommunicationsChecked = true;
            IsNetworkChecked = true;
            IsWiredChecked = true;
            IsWirelessChecked = true;
            IsFieldCalChecked = true;
            IsMeterCalChecked = true;
            IsHARTConfigChecked = true;
        }

        public void ClearAllSelections()
        {
            IsConfigurationChecked = false;
            IsTCRChecked = false;
            IsCommunicationsChecked = false;
            IsNetworkChecked = false;
            IsWiredChecked = false;
            IsWirelessChecked = false;
            IsFieldCalChecked = false;
            IsMeterCalChecked = false;
            IsHARTConfigChecked = false;
        }
 
        //=================================================================
        // get indicated selections
        // 
        public DataStoreSelections GetSelections()
        {
            // Built fresh on each call from the flags' current values; calling it before the user
            // confirms simply reports the ticks as they stand.
            DataStoreSelections theSelections = new DataStoreSelections()
            {
                IsConfigurationSelected = IsConfigurationChecked,
                IsTCRSelected = IsTCRChecked,
                IsNetworkSelected = IsNetworkChecked,
                IsWiredSelected = IsWiredChecked,
                IsWirelessSelected = IsWirelessChecked,
                IsMeterCalSelected = IsMeterCalChecked,
                IsHARTConfigSelected = IsHARTConfigChecked,
            };

            return (theSelections);
        }

        /// <summary>
        /// Overrides the base dialog's hook; the BeforeOK message carries this instance, so a
        /// handler can call GetSelections on it.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // notify host we are about to OK the dialog;
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        /// <summary>
        /// The cancel message carries this instance as well, so a handler can tell a cancel of this
        /// dialog from a cancel of others.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // notify host we are about cancel out of here.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
    }
}
