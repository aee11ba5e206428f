/*
 * A user control that listens on the DevExpress default messenger for frame content messages and,
 * when archive download output text is appended, keeps its output list scrolled to the newest
 * entry.
 */
using DevExpress.Mvvm;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ArchiveDownloadView.xaml
    /// </summary>
    public partial class ArchiveDownloadView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }
        public ArchiveDownloadView()
        {
            InitializeComponent();

            Messenger.Default.Register<FrameContentEventMessage>(this, msg => ProcessFrameContentEventMessage(msg));
        }

        private void ProcessFrameContentEventMessage(FrameContentEventMessage msg)
        {
            switch (msg.MsgType)
            {
                case FrameContentEventMessageType.ArchiveDownloadOutputTextAppended:

                    // auto scroll to the last item of the list
                    if (lbOutputText.Items.Count > 0)
                    {
                        // The last item is selected first because the next line scrolls to
                        // SelectedItem; with 5 items, index 4 is selected and brought into view.
                        lbOutputText.SelectedIndex = lbOutputText.Items.Count - 1;
                        lbOutputText.ScrollIntoView(lbOutputText.SelectedItem);
                    }

                    break;

                // All other message types are ignored.
                default:
                    break;
            }

        }
    }
}
