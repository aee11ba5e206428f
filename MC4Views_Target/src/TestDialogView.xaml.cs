/*
 * Keeps the test dialog's output list scrolled to its newest line. The constructor builds the XAML
 * controls and then subscribes to ExtProgressDialogEventMessage on Messenger.Default. Each
 * OutputTextAppended message selects the last item of lbOutput and scrolls to it, and all other
 * message types are ignored.
 */
using DevExpress.Mvvm;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for TestDialogView.xaml
    /// </summary>
    public partial class TestDialogView : UserControl
    {
        public UserControl View
        {
            get { return (this); }
        }

        public TestDialogView()
        {
            InitializeComponent();

            // register messages for Progress Dialogs
            Messenger.Default.Register<ExtProgressDialogEventMessage>(this, msg => ProcessExtProgressDialogEventMessage(msg));
        }

        //=========================================================================
        // process any crafted messages coming from View Model
        //
        void ProcessExtProgressDialogEventMessage(ExtProgressDialogEventMessage msg)
        {
            switch (msg.MsgType)
            {
                // added output text
                case ExtProgressDialogEventMessageType.OutputTextAppended:
                    // With an empty list there is no last item to select or scroll to.
                    if (lbOutput.Items.Count > 0)
                    {
                        lbOutput.SelectedIndex = lbOutput.Items.Count - 1;          // select last item
                        lbOutput.ScrollIntoView(lbOutput.SelectedItem);             // force to repaint
                    }
                    break;

                default:
                    break;
            }
        }

    }
}
