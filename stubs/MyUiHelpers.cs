// Stand-in for the host application's SDK: its visual tree helpers.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Travelport.Smartpoint.Classes
{
    /// <summary>
    /// Visual tree helpers.
    /// </summary>
    public static class MyUiHelpers
    {
        /// <summary>
        /// Every descendant of type T in the visual tree, depth first.
        /// </summary>
        public static IEnumerable<T> GetVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                    yield return found;
                foreach (var descendant in GetVisualChildren<T>(child))
                    yield return descendant;
            }
        }
    }
}
