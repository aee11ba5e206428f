// Stand-in for DevExpress.Xpf.LayoutControl's LayoutGroupView: how a LayoutGroup shows its children.
namespace DevExpress.Xpf.LayoutControl
{
  public enum LayoutGroupView { Group, GroupBox, Tabs }
}
