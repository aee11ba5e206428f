// Stand-in for DevExpress.Xpf.LayoutControl's LayoutControl: the outermost LayoutGroup of a view.
namespace DevExpress.Xpf.LayoutControl
{
  public class LayoutControl : LayoutGroup
  {
  }
}
