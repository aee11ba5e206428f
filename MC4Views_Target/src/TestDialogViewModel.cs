/*
 * View model for the test dialog. OutputText is the collection that the view's ListBox displays,
 * and the POCO proxy turns Start and Stop into the StartCommand and StopCommand that the Start and
 * Stop links invoke. Load, OK and cancel are reported over Messenger.Default with this instance as
 * the payload, as in the other dialogs.
 */
using System.Collections.ObjectModel;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Data_Target;
using MC4File;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class TestDialogViewModel : DialogBaseViewModel
    {
        public void Initialized()
        {
            //-----------------------------------------------------
            //  add any code to execute after the view initialization
            //-----------------------------------------------------

        }

        public void Loaded()
        {
            // The view's Loaded event reaches this method through LoadedCommand, which is bound in
            // the XAML.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
            //-----------------------------------------------------
            //  add any code to execute after the view is loaded
            //-----------------------------------------------------

        }

        /// <summary>
        /// the output text messages
        /// </summary>
        public virtual ObservableCollection<string> OutputText { get; set; } = new ObservableCollection<string>();

        public virtual string DialogTitle { get; set; } = "Test Dialog";
        public virtual string Title { get; set; } = "Categories";

        public TestDialogViewModel()
        {
 
        }

        public void Start()
        {

        }

        public void Stop()
        {

        }

        /// <summary>
        /// The hook only broadcasts and does not touch OutputText, so the text stays in the
        /// collection for a receiver to read.
        /// </summary>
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
