/*
 * Hosts page content in a scroll viewer inside a frame whose three display panel images are loaded
 * from this control's own assembly resources. After setup, the constructor registers for two
 * message types on the default messenger. Content-loaded messages scroll the viewer to the top,
 * but only when the message's view model matches the type of the currently active content. Command
 * messages either hand back the viewport height through the message itself or scroll to the end. A
 * border's enabled state decides whether the saved and unsaved labels show colour.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Reflection;

using MC4Core;
using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using DevExpress.Mvvm.DataAnnotations;
using MC4Data_Host;
using MC4Data_Target;
using System.Windows.Threading;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ConnectedModeFrameView.xaml
    /// </summary>
    public partial class ConnectedModeFrameView : UserControl
    {
        public UserControl View { get { return this; } }

        public ConnectedModeFrameView()
        {
            // Must run before anything else, because the image elements and the scroll viewer
            // assigned below only exist once the XAML is loaded.
            InitializeComponent();

            // Building the pack URIs from the executing assembly's name makes the images resolve
            // from this library's resources rather than the host application's.
            string assyname = Assembly.GetExecutingAssembly().GetName().Name;

            string leftpanelUri = string.Format("pack://application:,,,/{0};Component/Resources/displaypanel_left.png", assyname);
            string middlepanelUri = string.Format("pack://application:,,,/{0};Component/Resources/displaypanel_middle.png", assyname);
            string rightpanelUri = string.Format("pack://application:,,,/{0};Component/Resources/displaypanel_right.png", assyname);

            imgDisplayPanel_Left.Source = new BitmapImage(new Uri(leftpanelUri));
            imgDisplayPanel_Middle.Source = new BitmapImage(new Uri(middlepanelUri));
            imgDisplayPanel_Right.Source = new BitmapImage(new Uri(rightpanelUri));

            // messenger handlers
            Messenger.Default.Register<FrameContentEventMessage>(this, msg => ProcessFrameContentEventMessage(msg));
            Messenger.Default.Register<FrameViewCommandMessage>(this, msg => ProcessFrameViewCommandMessage(msg));
        }

        // Border Changed event not supported in MVVM, so just do it here
        private void Border_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When enabled, unsaved text is red and saved text is green; when disabled, both
            // labels turn light gray.
            if (bdrFileState.IsEnabled)
            {
                txtUnsavedChanges.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFF1C1C"));
                txtChangesSaved.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1CAF1C"));
            }
            else
            {
                txtUnsavedChanges.Foreground = new SolidColorBrush(Colors.LightGray);
                txtChangesSaved.Foreground = new SolidColorBrush(Colors.LightGray);
            }
        }

        // handle scroll view frame content
        private void ProcessFrameContentEventMessage(FrameContentEventMessage msg)
        {
            // The cast gives null when Argument is not a ViewModelBase, so messages about other
            // pages never move this viewer.
            if (PageNavigationService.IsSameTypeAsCurrentActiveContentViewModel(msg.Argument as ViewModelBase))
            {
                switch (msg.MsgType)
                {
                    // scroll to TOP
                    case FrameContentEventMessageType.FrameContentLoaded:
                        this.vwrContent.ScrollToTop();
                        break;
                    // not handled type message
                    default:
                        break;
                }
            }
        }

        private void ProcessFrameViewCommandMessage(FrameViewCommandMessage msg)
        {
            switch (msg.MsgType)
            {
                case FrameViewCommandMessageType.GetScrollViewerHeight:
                    // The height is returned by writing it into the message's Argument, so the
                    // sender reads the result from the same message object after this handler
                    // runs.
                    msg.Argument = this.vwrContent.ViewportHeight;
                    break;
                // Any other command type falls through the switch and is ignored.
                case FrameViewCommandMessageType.ScrollToBottom:
                    this.vwrContent.ScrollToEnd();
                    break;
            }
        }
    }
}
