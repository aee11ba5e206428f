/*
 * WPF code-behind for the change report view. It resizes its grid when a frame message reports a
 * new page height, and it broadcasts a message whenever the tree view's layout updates.
 */
using DevExpress.Mvvm;
using System;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeReportFileView.xaml
    /// </summary>
    public partial class ChangeReportFileView : UserControl
    {
        #region Constructors and Destructors

        public ChangeReportFileView()
        {
            this.InitializeComponent();

			Messenger.Default.Register<FrameContentCommandMessage>(this, msg => ProcessFrameContentCommandMessage(msg));
        }

        #endregion

        #region Public Properties

        public UserControl View => this;

        #endregion

        #region Methods

        private void ProcessFrameContentCommandMessage(FrameContentCommandMessage msg)
        {
            switch (msg.MsgType)
            {
                case FrameContentCommandMessageType.SetPageHeight:
                    // Subtracts the tab strip and margins from the page height, so an argument of
                    // 800 gives a grid height of 684. Other message types are ignored.
                    this.dxgChangeReport.Height = ((int)msg.Argument) - 106 - 10;   // TabStrip height + Margin Top + Margain Bottom
                    break;
            }
        }

        private void tvChangeReport_LayoutUpdated(object sender, EventArgs e)
        {
			// Sends this view along with the message. LayoutUpdated fires on every layout pass, so
			// this can send many messages in a row.
			Messenger.Default.Send(new ChangeReportEventMessage(ChangeReportEventMessageType.FileChangeReportLayoutUpdated, this));
		}
        #endregion
    }
}
