/*
 * A WPF user control that frames the offline-mode content area. At construction it loads three
 * display-panel images from this assembly's resources and subscribes to two Messenger message
 * types. A content-loaded message scrolls the content viewer to the top, but only when its
 * argument matches the type of the currently active content view model. A command message either
 * writes the viewer's height back into the message or scrolls to the end. The file-state border's
 * enabled state sets the colours of two status texts.
 */
using DevExpress.Mvvm;
using MC4Core;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MC4Views_Target
{
    public partial class OfflineModeFrameView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        #region Constructor(s)
        public OfflineModeFrameView()
        {
            InitializeComponent();

            // The name is read at runtime, so the pack URIs below follow the assembly's actual
            // short name.
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            //The format for the Resource path must be the short name of the current .Net Assembly file. (Do not include the .dll or .exe extensions!)
            //The Resource path must then be appended with the resource directory and the resource file name.
            string resURI_DisplayPanel_Left = "pack://application:,,,/" + assemblyName + ";Component/Resources/displaypanel_left.png";
            string resURI_DisplayPanel_Middle = "pack://application:,,,/" + assemblyName + ";Component/Resources/displaypanel_middle.png";
            string resURI_DisplayPanel_Right = "pack://application:,,,/" + assemblyName + ";Component/Resources/displaypanel_right.png";

            this.imgDisplayPanel_Left.Source = new BitmapImage(new Uri(resURI_DisplayPanel_Left));
            this.imgDisplayPanel_Middle.Source = new BitmapImage(new Uri(resURI_DisplayPanel_Middle));
            this.imgDisplayPanel_Right.Source = new BitmapImage(new Uri(resURI_DisplayPanel_Right));

            //Add listener for Frame messages from the ViewModel thru the Messenger service...
            //Use each message type to represent a different action...
            Messenger.Default.Register(this, (FrameContentEventMessage msg) => ProcessFrameContentEventMessage(msg));
            Messenger.Default.Register(this, (FrameViewCommandMessage msg) => ProcessFrameViewCommandMessage(msg));
        }
        #endregion

        #region UI EVENT Handlers
        /// <summary>
        /// When the border is enabled, the unsaved and saved texts become red and green. When it is
        /// disabled, both turn light grey, so neither state stands out.
        /// </summary>
        private void Border_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.bdrFileState.IsEnabled)
            {
                Color colorRed = ((Color)ColorConverter.ConvertFromString("#FFFF1C1C"));
                Color colorGreen = ((Color)ColorConverter.ConvertFromString("#FF1CAF1C"));
                this.txtUnsavedChanges.Foreground = new SolidColorBrush(colorRed);
                this.txtChangesSaved.Foreground = new SolidColorBrush(colorGreen);
            }
            else
            {
                this.txtUnsavedChanges.Foreground = new SolidColorBrush(Colors.LightGray);
                this.txtChangesSaved.Foreground = new SolidColorBrush(Colors.LightGray);
            }
        }
        #endregion END UI EVENT Handlers

        #region Message Processing
        private void ProcessFrameContentEventMessage(FrameContentEventMessage msg)
        {
            // The argument is cast with as, so an argument that is not a ViewModelBase becomes
            // null and reaches the type check as null.
            ViewModelBase argumentIfViewModelBase = msg.Argument as ViewModelBase;

            // Messages from view models other than the active content's type are ignored, so a
            // load from another page does not scroll this view.
            if(PageNavigationService.IsSameTypeAsCurrentActiveContentViewModel(argumentIfViewModelBase) == false)
            {
                return;
            }

            FrameContentEventMessageType msgType = msg.MsgType;

            switch(msgType)
            {
                case FrameContentEventMessageType.FrameContentLoaded:   this.vwrContent.ScrollToTop();      break;
            }
        }

        private void ProcessFrameViewCommandMessage(FrameViewCommandMessage msg)
        {
            FrameViewCommandMessageType msgType = msg.MsgType;

            switch(msgType)
            {
                // The height is returned by writing it into the message's Argument, so the sender
                // reads it back from the same message object.
                case FrameViewCommandMessageType.GetScrollViewerHeight: msg.Argument = this.vwrContent.ActualHeight;      break;
                case FrameViewCommandMessageType.ScrollToBottom:        this.vwrContent.ScrollToEnd();                    break;
            }
        }
        #endregion END Message Processing
    }
}
