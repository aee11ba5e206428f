/*
 * Code-behind for the progress dialog view. Its only logic keeps the status list scrolled to its
 * newest line: it listens on the shared Messenger for OutputTextAppended events, which the view
 * model sends after adding a status line.
 */
namespace MC4Views_Target
{
    using System.Windows.Controls;
    using DevExpress.Mvvm;


    /// <summary>
    /// Interaction logic for ExtProgressDialogView.xaml
    /// </summary>
    public partial class ExtProgressDialogView : UserControl
    {
        /// <summary>
        /// View User control
        /// </summary>
        public UserControl View { get { return this; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtProgressDialogView()
        {
            InitializeComponent();

            // The registration is made in the constructor, so every message sent after the view is
            // created is seen, whichever view model sent it.
            Messenger.Default.Register<ExtProgressDialogEventMessage>(this, msg => ProcessExtProgressDialogEventMessage(msg));
        }

        /// <summary>
        /// Process ExtProgressDialogEventMessage
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessExtProgressDialogEventMessage(ExtProgressDialogEventMessage msg)
        {
            // Only OutputTextAppended is handled here; other message types fall through the switch
            // untouched.
            switch (msg.MsgType)
            {
                case ExtProgressDialogEventMessageType.OutputTextAppended:
                    // An empty list has no last item to select, so selection and scrolling are
                    // skipped.
                    if (lbOutputText.Items.Count > 0)
                    {
                        // The bound collection has already received the new line, so Count - 1 is
                        // its index. With 5 lines, index 4 is selected.
                        lbOutputText.SelectedIndex = lbOutputText.Items.Count - 1;
                        lbOutputText.ScrollIntoView(lbOutputText.SelectedItem);
                    }
                    break;
            }
        }
    }
}
