/*
 * Provides context help through a HelpId attached property and a bubbling ContextHelp routed
 * event. OpenContextHelp finds the WPF object under the mouse, walks up to the nearest UIElement
 * or ContentElement and raises the event there. Class handlers registered in the static
 * constructor resolve a help id from the source's data context or from HelpId, open it and mark
 * the event handled. If no handler opens help, the default topic is opened. When WPF reports
 * nothing under the mouse, the cursor is hit-tested against Windows Forms hosts, first in
 * auto-hide child windows and then in the main window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Platform.AutoHideWindowHost;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Ribbon.Internal;
using torneTec.Common.FrameComponent;
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Views
{
    internal static class ContextHelpBehavior
    {
        public delegate void ContextHelpEventHandler(object sender, ContextHelpEventArgs args);

        /// <summary>
        /// Attached string holding a help topic id. BarItemMethods sets it on bar items, and
        /// OnContextHelpEvent reads it as the last fallback.
        /// </summary>
        public static readonly DependencyProperty HelpIdProperty;

        private static readonly RoutedEvent ContextHelpEvent;

        /// <summary>
        /// GetWindow command for the first child window of a given window.
        /// </summary>
        private const uint GW_CHILD = 5;

        /// <summary>
        /// GetWindow command for the next sibling window. Together with GW_CHILD it enumerates the
        /// children of the main window.
        /// </summary>
        private const uint GW_HWNDNEXT = 2;

        static ContextHelpBehavior()
        {
            // The registered name is the field name minus its suffix. LastIndexOf("Property") in
            // "HelpIdProperty" is 6, so Substring(0, 6) gives "HelpId".
            HelpIdProperty = DependencyProperty.RegisterAttached(
                nameof(HelpIdProperty).Substring(0, nameof(HelpIdProperty).LastIndexOf("Property")),
                typeof(string),
                typeof(ContextHelpBehavior));

            // The event bubbles, so when it is not handled on an inner element it reaches
            // ancestors that may carry a help id.
            ContextHelpEvent = EventManager.RegisterRoutedEvent(
                "ContextHelp",
                RoutingStrategy.Bubble,
                typeof(ContextHelpEventHandler),
                typeof(ContextHelpBehavior));

            // Class handlers run for instances of these types and their subclasses. They are
            // registered without handledEventsToo, so once one handler opens help and sets
            // Handled, later handlers are skipped and help opens only once.
            EventManager.RegisterClassHandler(
                typeof(BarItemLinkControl), ContextHelpEvent, new ContextHelpEventHandler(OnBarItemLinkControlContextHelpEvent));
            EventManager.RegisterClassHandler(
                typeof(FrameworkElement), ContextHelpEvent, new ContextHelpEventHandler(OnDependencyObjectContextHelpEvent));
            EventManager.RegisterClassHandler(
                typeof(Control), ContextHelpEvent, new ContextHelpEventHandler(OnTextBoxContextHelpEvent));
            EventManager.RegisterClassHandler(
                typeof(FrameworkContentElement), ContextHelpEvent, new ContextHelpEventHandler(OnDependencyObjectContextHelpEvent));
            // The Popup handler forwards the event to the popup's PlacementTarget, so help ids on
            // the element the popup is placed against can still be found.
            EventManager.RegisterClassHandler(typeof(Popup), ContextHelpEvent, new ContextHelpEventHandler(OnPopupContextHelpEvent));
        }

        /// <summary>
        /// Only UIElement instances accept the handler. For a ContentElement or any other
        /// DependencyObject, this method and RemoveContextHelpHandler do nothing.
        /// </summary>
        public static void AddContextHelpHandler(DependencyObject d, ContextHelpEventHandler handler)
        {
            if (d is UIElement u)
            {
                u.AddHandler(ContextHelpEvent, handler);
            }
        }

        public static void RemoveContextHelpHandler(DependencyObject d, ContextHelpEventHandler handler)
        {
            if (d is UIElement u)
            {
                u.RemoveHandler(ContextHelpEvent, handler);
            }
        }

        internal static void SetHelpId(this DependencyObject d, string value)
        {
            d?.SetValue(HelpIdProperty, value);
        }

        internal static string? GetHelpId(this DependencyObject d)
        {
            return (string?)d?.GetValue(HelpIdProperty);
        }

        /// <summary>
        /// Nothing happens without a help provider. If no object under the mouse yields a help id,
        /// the fixed default topic is opened instead.
        /// </summary>
        internal static void OpenContextHelp(IntPtr hwnd, IHelpProvider? helpProvider)
        {
            if (helpProvider != null && !TryOpenContextHelp(hwnd, helpProvider))
            {
                helpProvider.OpenHelp("Application.Help.Default");
            }
        }

        private static void OnBarItemLinkControlContextHelpEvent(object sender, ContextHelpEventArgs args)
        {
            // Resolves to the BarItem behind the link control, so a HelpId set on the item by
            // BarItemMethods is found.
            var barItemLinkControl = sender as BarItemLinkControl;
            OnContextHelpEvent(barItemLinkControl?.Link?.Item, args);
        }

        /// <summary>
        /// Registered for every Control, not only text boxes. It acts only when the sender sits
        /// inside both a BarItemLinkInfo and a RibbonPageHeaderLinksControl, and then uses that
        /// link's bar item as the fallback. Otherwise the FrameworkElement handler and bubbling
        /// decide.
        /// </summary>
        private static void OnTextBoxContextHelpEvent(object sender, ContextHelpEventArgs args)
        {
            #region Workaround to enable context help for bar items in the ribbon page header

            if (sender is Control textBox)
            {
                DependencyObject dependencyObject = VisualTreeHelper.GetParent(textBox);
                if (dependencyObject != null)
                {
                    BarItemLinkInfo? barItemLink = LayoutTreeHelper.GetVisualParents(dependencyObject, null).OfType<BarItemLinkInfo>().FirstOrDefault();
                    if (barItemLink != null)
                    {
                        RibbonPageHeaderLinksControl? ribbonPageHeaderLinkControl = LayoutTreeHelper.GetVisualParents(dependencyObject, null).OfType<RibbonPageHeaderLinksControl>().FirstOrDefault();
                        if (ribbonPageHeaderLinkControl != null)
                        {
                            OnContextHelpEvent(barItemLink.Item, args);
                        }
                    }
                }
            }
            #endregion
        }

        private static void OnDependencyObjectContextHelpEvent(object sender, ContextHelpEventArgs args)
        {
            OnContextHelpEvent(sender as DependencyObject, args);
        }

        private static void OnPopupContextHelpEvent(object sender, ContextHelpEventArgs args)
        {
            if (sender is Popup popup && popup.PlacementTarget is UIElement placementTarget)
            {
                // The same args instance is raised again, so Handled set on the placement target's
                // route is seen by the original caller.
                placementTarget.RaiseEvent(args);
            }
        }

        /// <summary>
        /// Help id sources are tried in order, and the first non-empty one wins. The order is: the
        /// original source's DataContext as IHelpIdAccess, the content DataContext of a
        /// BarItemLinkInfo source, the IToolWindowSite behind a LayoutPanel DataContext, an
        /// IBackstageWindowSite DataContext, and finally HelpId on d.
        /// </summary>
        private static void OnContextHelpEvent(DependencyObject? d, ContextHelpEventArgs args)
        {
            string sHelpId = string.Empty;

            if (args.OriginalSource is FrameworkElement targetElement && targetElement.DataContext is IHelpIdAccess access)
            {
                sHelpId = access.HelpId;
            }

            if (sHelpId.IsNullOrEmpty() && args.OriginalSource is BarItemLinkInfo barItemLinkInfo)
            {
                if (barItemLinkInfo.Content is FrameworkElement content && content.DataContext is IHelpIdAccess helpIdAccess)
                {
                    sHelpId = helpIdAccess.HelpId;
                }
            }

            if (sHelpId.IsNullOrEmpty() && (args.OriginalSource as FrameworkElement)?.DataContext is LayoutPanel layoutPanel)
            {
                if (layoutPanel.DataContext is IToolWindowSite sites)
                {
                    sHelpId = sites.HelpID;
                }
            }

            if (sHelpId.IsNullOrEmpty() && (args.OriginalSource as FrameworkElement)?.DataContext is IBackstageWindowSite backstageWindowSite)
            {
                sHelpId = backstageWindowSite.HelpID;
            }

            if (sHelpId.IsNullOrEmpty())
            {
                sHelpId = d.GetHelpId();
            }

            // Only a found id marks the event handled. Otherwise the event keeps bubbling, so
            // ancestors' class handlers can try the HelpId set on themselves.
            if (!sHelpId.IsNullOrEmpty())
            {
                args.HelpProvider.OpenHelp(sHelpId);
                args.Handled = true;
            }
        }

        private static bool TryOpenContextHelp(IntPtr hwnd, IHelpProvider helpProvider)
        {
            // need to sync to determine DirectlyOver
            Mouse.Synchronize();

            // An object under the mouse decides the result on its own. The Windows Forms search
            // below runs only when WPF reports nothing under the mouse.
            if (Mouse.DirectlyOver is DependencyObject directlyOver)
            {
                return TryOpenContextHelp(directlyOver, helpProvider);
            }

            // Without a window handle or a cursor position, the hosted-control search cannot run.
            if (hwnd == IntPtr.Zero)
            {
                return false;
            }

            if (!User32.GetCursorPos(out var point))
            {
                return false;
            }

            // Walks the child windows of hwnd. Visible children whose WPF root is an
            // AutoHideWindowRoot have their forms hosts checked before the main window's own tree.
            IntPtr hwndCurrentWindow = User32.GetWindow(hwnd, GW_CHILD);
            while (hwndCurrentWindow != IntPtr.Zero)
            {
                if (User32.IsWindowVisible(hwndCurrentWindow))
                {
                    if (HwndSource.FromHwnd(hwndCurrentWindow)?.RootVisual is AutoHideWindowRoot autoHideRoot)
                    {
                        if (TryOpenWindowsFormsHostContextHelp(autoHideRoot, point, helpProvider))
                        {
                            return true;
                        }
                    }
                }
                hwndCurrentWindow = User32.GetWindow(hwndCurrentWindow, GW_HWNDNEXT);
            }

            // The main window is checked last. A null HwndSource or root visual yields false.
            return TryOpenWindowsFormsHostContextHelp(HwndSource.FromHwnd(hwnd)?.RootVisual, point, helpProvider);
        }

        /// <summary>
        /// Walks up from the hit object until it reaches a UIElement or ContentElement, raises
        /// ContextHelp there and returns whether a handler marked it handled. Only non-element
        /// objects reach the parent lookup at the end of the loop. A null parent ends the walk with
        /// false.
        /// </summary>
        private static bool TryOpenContextHelp(DependencyObject target, IHelpProvider helpProvider)
        {
            while (target != null)
            {
                if (target is BackstageViewLeftPartPanel)
                {
                    // hack: the BackstageViewLeftPartPanel doesn't propagate the mouse events correctly from its children
                    // but the BarItemLinkControlCaptionPresenter registers the event itself
                    // so try to find it directly via visual tree and raise the event directly on it
                    if (target is IInputElement mouseTarget
                        && mouseTarget is Visual visual)
                    {
                        // Hit-tests at the mouse position relative to the panel and continues from
                        // the visual that was hit. If nothing is hit, the panel itself remains the
                        // target.
                        var test = VisualTreeHelper.HitTest(visual, Mouse.GetPosition(mouseTarget)).VisualHit;
                        if (test != null)
                        {
                            target = test;
                        }
                    }
                }

                if (target is Run run)
                {
                    #region workaround for r24.2
                    // workaround.
                    // in r24.2 the LogicalTreeHelper of the source (Run containig the label of the RibbonCheckEditToolbarButtonControl)
                    // doesn't return the RibbonCheckEditToolbarButtonControl for propagating the ContextHelpEvent
                    DependencyObject? parent = LogicalTreeHelper.GetParent(target);
                    if (parent != null)
                    {
                        target = parent;
                    }
                    #endregion

                    #region workaround for r24.2

                    // In r24.2 BarItemLinkControlCaptionPresenter (parent of BarItemLinkControlCaptionPresenter)
                    // is directly under Visual but not under RibbonCheckEditToolbarButtonControl (LogicalTree)
                    // so parent of BarItemLinkControlCaptionPresenter will never returns RibbonCheckEditToolbarButtonControl
                    // workaround: resolve parent over visual tree using content presenter
                    if (target is Visual)
                    {
                        parent = VisualTreeHelper.GetParent(target);
                        if (parent is ContentPresenter)
                        {
                            parent = LogicalTreeHelper.GetParent(parent);
                            if (parent != null)
                            {
                                target = parent;
                            }
                        }
                    }
                    #endregion
                }

                // A TextBlock is itself a UIElement and would receive the event directly. This
                // step redirects it to the logical owner of an enclosing ContentPresenter, or
                // otherwise to its plain visual parent. A TextBlock without a visual parent leaves
                // target null, and the walk ends with false.
                if (target is TextBlock)
                {
                    target = VisualTreeHelper.GetParent(target);
                    if (target is ContentPresenter)
                    {
                        DependencyObject? parent = LogicalTreeHelper.GetParent(target);
                        if (parent != null)
                        {
                            target = parent;
                        }
                    }
                }

                if (target is UIElement targetUIElement)
                {
                    // A new args object per raise carries the provider. After RaiseEvent, Handled
                    // reports whether any handler on the route opened help.
                    var args = new ContextHelpEventArgs(helpProvider);
                    targetUIElement.RaiseEvent(args);
                    return args.Handled;
                }
                else if (target is ContentElement targetContentElement)
                {
                    var args = new ContextHelpEventArgs(helpProvider);
                    targetContentElement.RaiseEvent(args);
                    return args.Handled;
                }

                DependencyObject? parentTarget = null;
                if (target is Visual || target is global::System.Windows.Media.Media3D.Visual3D)
                {
                    parentTarget = VisualTreeHelper.GetParent(target);
                }
                else if (target != null)
                {
                    parentTarget = LogicalTreeHelper.GetParent(target);
                }
                target = parentTarget;
            }

            return false;
        }

        /// <summary>
        /// Checks each visible FrameFormsHost under root. Context help is raised from the first
        /// host that contains the cursor and handles the event.
        /// </summary>
        private static bool TryOpenWindowsFormsHostContextHelp(Visual? root, User32.POINT point, IHelpProvider helpProvider)
        {
            if (root != null)
            {
                foreach (var windowsFormsHost in WpfHelper.GetVisualDescendants(root, false).OfType<FrameFormsHost>())
                {
                    if (windowsFormsHost.IsVisible)
                    {
                        // The screen cursor is converted into host coordinates, and the bounds
                        // check is half-open. With ActualWidth 200, X 199.5 is inside and X 200 is
                        // outside.
                        Point pt = windowsFormsHost.PointFromScreen(new Point(point.X, point.Y));
                        if (pt.X >= 0 && pt.X < windowsFormsHost.ActualWidth &&
                            pt.Y >= 0 && pt.Y < windowsFormsHost.ActualHeight &&
                            TryOpenContextHelp(windowsFormsHost, helpProvider))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Carries the help provider along the route. The base constructor binds the args to
        /// ContextHelpEvent, so RaiseEvent routes them as that event.
        /// </summary>
        internal class ContextHelpEventArgs : RoutedEventArgs
        {
            internal ContextHelpEventArgs(IHelpProvider helpProvider)
                : base(ContextHelpEvent)
            {
                HelpProvider = helpProvider;
            }

            internal IHelpProvider HelpProvider { get; }
        }
    }
}
