// Stand-in for DevExpress.Xpf.Editors' ProgressBarEdit: a WPF progress bar.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
  public class ProgressBarEdit : ProgressBar
  {
  }
}
