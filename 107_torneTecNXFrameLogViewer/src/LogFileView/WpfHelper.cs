/*
 * Adds an extension that walks a WPF element's visual tree depth-first, yielding each child before
 * that child's own descendants. The class also declares the user32 focus imports.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace torneTec.NXFrameLogViewer.LogFileView
{
    internal static class WpfHelper
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetFocus();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetFocus(IntPtr windowHandle);

        internal static IEnumerable<DependencyObject> GetVisualDescendants(this DependencyObject element)
        {
            if (element is FrameworkElement frameworkElement)
            {
                // Applying the template first creates template-generated children, so a control
                // that has not been rendered yet still reports its visual children.
                frameworkElement.ApplyTemplate();
            }

            var childrenCount = VisualTreeHelper.GetChildrenCount(element);
            DependencyObject desc;
            
            for (var i = 0; i < childrenCount; i++)
            {
                desc = VisualTreeHelper.GetChild(element, i);
                if (desc is not null)
                {
                    yield return desc;
                    // The recursion is lazy: a subtree is visited only as the caller enumerates,
                    // and stopping early skips the rest.
                    foreach (var child in desc.GetVisualDescendants())
                    {
                        yield return child;
                    }
                }
                desc = null;
            }
        }
    }

}
