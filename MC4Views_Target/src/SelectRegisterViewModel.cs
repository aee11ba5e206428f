/*
 * Backs a dialog that lets the user pick one entry from a list of RegisterSelectionItem values. On
 * Loaded it reads field values and then broadcasts InitializeDialog with itself, so a receiver can
 * fill RegisterSelections. The OK and Cancel paths broadcast BeforeOK or BeforeCancel, letting the
 * receiver read SelectedRegister from the same instance. OK is allowed only while the list is
 * non-empty and something is selected, and a double-click on a list item goes through the same
 * OK() call. In design mode the list is filled with four sample entries.
 */
namespace MC4Views_Target
{
    using System.Collections.ObjectModel;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;

    using MC4Core;
    using MC4Data_Target;

    /// <summary>
    /// Select Register Dialog ViewModel
    /// </summary>
    [POCOViewModel]
    public class SelectRegisterViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show messages.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show a dialog.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectRegisterViewModel()
        {
            // Created here so the list exists from construction and the design-mode Clear and Add
            // calls always have a collection to work on.
            this.RegisterSelections = new ObservableCollection<RegisterSelectionItem>();
        }


        /// <summary>
        /// This public property provides the Window title text.
        /// </summary>
        public virtual string Title { get { return "Select Register"; } }

        /// <summary>
        /// SelectRegisterViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// SelectRegisterViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // The read comes before the broadcast, so receivers of InitializeDialog see the values
            // it loaded.
            ReadFieldValuesFromDataStore();
            // A receiver gets this instance through the message and fills RegisterSelections on
            // it.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        /// <summary>
        /// This method fills the register selections with sample data in design mode.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
            // Cleared first so a repeated design-mode initialization does not pile up duplicate
            // sample entries.
            RegisterSelections.Clear();
            // The four samples share the same register index and vary in the last three string
            // arguments, covering the combinations of empty and non-empty values.
            var registerSelection = new RegisterSelectionItem((ushort)0, "Selection 1", RegisterIndex.RegisterForm_18, "", "", "");
            RegisterSelections.Add(registerSelection);
            registerSelection = new RegisterSelectionItem((ushort)1, "Selection 2", RegisterIndex.RegisterForm_18, "", "Selection 2 - Alt", "");
            RegisterSelections.Add(registerSelection);
            registerSelection = new RegisterSelectionItem((ushort)2, "Selection 3", RegisterIndex.RegisterForm_18, "_ARCH", "", "Selection 3 - ARCH");
            RegisterSelections.Add(registerSelection);
            registerSelection = new RegisterSelectionItem((ushort)3, "Selection 4", RegisterIndex.RegisterForm_18, "_ARCH", "Selection 4 - Alt", "Selection 4 - ARCH");
            RegisterSelections.Add(registerSelection);
        }

        /// <summary>
        /// This public property provides binding for the dialog title.< br />
        /// This may either be used as a localization placeholder or directly assigned if no localization is needed.
        /// </summary>
        public virtual string DialogTitle { get; set; }

        /// <summary>
        /// This public property provides binding for ObservableCollection of RegisterSelectionItem.
        /// </summary>
        public virtual ObservableCollection<RegisterSelectionItem> RegisterSelections { get; set; }

        /// <summary>
        /// This public property provides binding for the selected register.
        /// </summary>
        public virtual RegisterSelectionItem SelectedRegister { get; set; }

        /// <summary>
        /// This method is called to determine if the OK button can be clicked.
        /// </summary>
        public override bool CanOK()
        {
            // All three conditions must hold. For example, four entries with no selection gives
            // false, and an empty list gives false even if SelectedRegister is still set from
            // earlier. The null test matters because the setter is public and can replace the
            // collection with null.
            return (RegisterSelections != null && RegisterSelections.Count > 0 && SelectedRegister != null);
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the OK button is clicked.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // Receivers get this instance and read SelectedRegister from it. The message type
            // separates acceptance from a cancel.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // Carries the same instance as BeforeOK. The BeforeCancel type tells a receiver that
            // SelectedRegister is not to be applied.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// This public method provides binding for a double-click on a listbox item.
        /// </summary>
        public void ListBoxDoubleClick()
        {
            // A double-click accepts the dialog through the same OK() method as the OK path, so it
            // ends the same way as OK does.
            OK();
        }

    }
}
