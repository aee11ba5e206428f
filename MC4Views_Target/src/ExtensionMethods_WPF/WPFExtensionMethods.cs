/*
 * Lazily enumerates the WPF visual tree under an element with VisualTreeHelper: GetChildren yields
 * Visual descendants, and FindVisualChildren<T> yields descendants of type T at any depth.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MC4Views_Target.ExtensionMethods_WPF
{
    public static class WPFExtensionMethods
    {
        // Find sub-element of certain type within Visual
        public static IEnumerable<Visual> GetChildren(this Visual parent, bool recurse = true)
        {
            // Yields in depth-first pre-order, each child before its own descendants; a null
            // parent yields nothing, and recurse false limits the result to direct children.
            if (parent != null)
            {
                int count = VisualTreeHelper.GetChildrenCount(parent);
                for (int i = 0; i < count; i++)
                {
                    // A child that is not a Visual is skipped together with its whole subtree.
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

        //WPF Iterating Trough Parent Controls Child Controls.
        //The below code is generic and works for any type of UI control.

        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject depObj) where T : DependencyObject
        {
            // Every child is searched recursively whether or not it matches T, so matches are
            // found at any depth in pre-order; a null start yields nothing and the start object
            // itself is never returned.
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }
    }
}
