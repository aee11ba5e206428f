/*
 * Registers WPF attached properties owned by Attached, so XAML or code can store extra values on
 * any DependencyObject: a change-indication background brush, a navigation target id string, and
 * three general tag slots. Each property has a static Set/Get pair that only forwards to
 * SetValue/GetValue, which is the pairing XAML attached-property syntax looks for. No change
 * callbacks or coercion are registered, so setting a value has no side effect here beyond storing
 * it.
 */
using System.Windows;
using System.Windows.Media;

namespace MC4Views_Target
{
    public class Attached : DependencyObject
    {
        public static readonly DependencyProperty ChangeIndicationBackgroundProperty =
            DependencyProperty.RegisterAttached("ChangeIndicationBackground", typeof(Brush), typeof(Attached),
                new FrameworkPropertyMetadata(new SolidColorBrush()));

        /// <summary>
        /// Leaving it unset makes the getter return the single SolidColorBrush created at
        /// registration.
        /// </summary>
        public static void SetChangeIndicationBackground(DependencyObject element, Brush value) =>
            element.SetValue(ChangeIndicationBackgroundProperty, value);

        public static Brush GetChangeIndicationBackground(DependencyObject element) =>
            (Brush)element.GetValue(ChangeIndicationBackgroundProperty);

        // NavTarget property
        public static readonly DependencyProperty NavTargetIdProperty =
            DependencyProperty.RegisterAttached("NavTargetId", typeof(string), typeof(Attached),
                new FrameworkPropertyMetadata(string.Empty));

        public static void SetNavTargetId(DependencyObject element, string value) =>
            element.SetValue(NavTargetIdProperty, value);

        /// <summary>
        /// Unset elements return string.Empty rather than null.
        /// </summary>
        public static string GetNavTargetId(DependencyObject element) =>
            (string)element.GetValue(NavTargetIdProperty);


        // Tag2 property
        public static readonly DependencyProperty Tag2Property =
            DependencyProperty.RegisterAttached("Tag2", typeof(object), typeof(Attached),
                new FrameworkPropertyMetadata(new object()));

        public static void SetTag2(DependencyObject element, object value) =>
            element.SetValue(Tag2Property, value);

        /// <summary>
        /// Unset elements all return the same object created at registration, so a non-null result
        /// does not show that Tag2 was set.
        /// </summary>
        public static object GetTag2(DependencyObject element) =>
            element.GetValue(Tag2Property);

        // Tag3 property
        public static readonly DependencyProperty Tag3Property =
            DependencyProperty.RegisterAttached("Tag3", typeof(object), typeof(Attached),
                new PropertyMetadata(new object()));

        public static void SetTag3(DependencyObject element, object value) =>
            element.SetValue(Tag3Property, value);

        /// <summary>
        /// Behaves like Tag2, including the shared default object.
        /// </summary>
        public static object GetTag3(DependencyObject element) =>
            element.GetValue(Tag3Property);

        // Tag4 property
        public static readonly DependencyProperty Tag4Property =
            DependencyProperty.RegisterAttached("Tag4", typeof(string), typeof(Attached),
                new PropertyMetadata(""));

        /// <summary>
        /// The parameter is object, but the property is registered as string, so WPF's SetValue
        /// throws for anything other than a string or null.
        /// </summary>
        public static void SetTag4(DependencyObject element, object value) =>
            element.SetValue(Tag4Property, value);

        /// <summary>
        /// Unset elements return an empty string.
        /// </summary>
        public static string GetTag4(DependencyObject element) =>
            (string)element.GetValue(Tag4Property);
    }
}
