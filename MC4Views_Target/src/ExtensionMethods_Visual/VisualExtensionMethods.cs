/*
 * Lazily enumerates a WPF visual's descendants depth-first, yielding each child before its own
 * subtree; recurse false gives only direct children.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace MC4Views_Target.ExtensionMethods_Visual
{
    public static class VisualExtensionMethods
    {
        public static IEnumerable<Visual> GetChildren(this Visual parent, bool recurse = true)
        {
            // A null parent yields an empty sequence instead of throwing.
            if (parent != null)
            {
                int count = VisualTreeHelper.GetChildrenCount(parent);
                for (int i = 0; i < count; i++)
                {
                    // Children that are not Visual, such as Visual3D, are skipped together with
                    // their subtrees.
                    var child = VisualTreeHelper.GetChild(parent, i) as Visual;
                    if (child != null)
                    {
                        yield return child;
                        if (recurse)
                        {
                            foreach (var grandChild in child.GetChildren(true))
                            {
                                yield return grandChild;
                            }
                        }
                    }
                }
            }
        }
    }
}
