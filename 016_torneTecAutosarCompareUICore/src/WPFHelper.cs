using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace torneTec.AutosarCompare.UICore
{
    /// <summary>
    ///     Provides generic helper methods for WPF object.
    /// </summary>
    public static class WPFHelper
    {
        /// <summary>
        ///     Search for elements of a certain type in the visual tree
        /// </summary>
        /// <typeparam name="T">The type of element to find.</typeparam>
        /// <param name="depObj">The parent element.</param>
        /// <returns>Enumeration of found elements, the result is empty if none have been found.</returns>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            // A null root yields an empty sequence instead of throwing.
            if (depObj == null)
            {
                yield break;
            }

            // Depth-first, each parent before its descendants; the search continues below a match,
            // so nested matches are returned too. The tree is read lazily while the caller
            // enumerates.
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child is T t)
                {
                    yield return t;
                }

                foreach (var childOfChild in FindVisualChildren<T>(child))
                {
                    yield return childOfChild;
                }
            }
        }
    }
}
