/*
 * Code-behind for the device change report view. It listens on the shared messenger for
 * page-height commands to resize the report grid, and it announces its own layout updates so the
 * view model can hide its wait indicator.
 */
using System.Windows.Controls;
using MC4Data_Target;
using DevExpress.Mvvm;

namespace MC4Views_Target
{
  /// <summary>
  /// Interaction logic for ChangeReportDeviceView.xaml
  /// </summary>
  public partial class ChangeReportDeviceView : UserControl
  {
    public UserControl View { get { return this; } }

    public ChangeReportDeviceView()
    {
      InitializeComponent();
      Messenger.Default.Register<FrameContentCommandMessage>(this, msg => ProcessFrameContentCommandMessage(msg));
    }

    private void ProcessFrameContentCommandMessage(FrameContentCommandMessage msg)
    {
      switch (msg.MsgType)
      {
        case FrameContentCommandMessageType.SetPageHeight:
        {
          // Argument must be a boxed int for this unboxing cast. The fixed offsets 106 and 10 are
          // subtracted, so a page height of 600 gives a grid height of 484.
          dxgChangeReport.Height = ((int)msg.Argument) - 106 - 10; 
            break;
        }
        default:
          {
            break;
          }
      }
    }
    private void tvChangeReport_LayoutUpdated(object sender, System.EventArgs e)
    {
      Messenger.Default.Send(new ChangeReportEventMessage(ChangeReportEventMessageType.DeviceChangeReportLayoutUpdated, this));
    }

  }
}
