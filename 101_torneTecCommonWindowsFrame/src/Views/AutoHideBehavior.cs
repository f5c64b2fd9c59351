/*
 * Expands an auto-hidden docking panel once the pointer has rested on its header for half a
 * second. AttachAutoHideBehavior adds the behavior to the header element of a hidden panel.
 * MouseEnter switches the dock manager to mouse-down expansion and starts the timer. TickEnter
 * then checks that the pointer is still over the header and that the panel is still auto-hidden.
 * Only then does it switch the manager to click mode and show the panel.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Docking.VisualElements;

namespace torneTec.Common.Windows.Frame.Views
{
    internal class AutoHideBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// This is a single delay after the pointer enters, because TickEnter unsubscribes and
        /// stops the timer on its first tick.
        /// </summary>
        private DispatcherTimer dispatcherTimer = new DispatcherTimer()
        {
            Interval = TimeSpan.FromSeconds(0.5)
        };

        private DockLayoutManager? Manager => AssociatedObject != null ? DockLayoutManager.GetDockLayoutManager(AssociatedObject) : null;

        private LayoutPanel? Panel => AssociatedObject != null ? DockLayoutManager.GetLayoutItem(AssociatedObject) as LayoutPanel : null;

        public static void AttachAutoHideBehavior(LayoutPanel? panel)
        {
            // Only panels whose auto-hide pane is currently hidden get the behavior. The header
            // element is looked up through the panel's layout manager and may be null.
            if (panel != null && panel.AutoHideExpandState == AutoHideExpandState.Hidden)
            {
                AutoHidePaneHeaderItem? autoHidePaneHeaderItem = LayoutItemsHelper.GetDockLayoutManager(panel)?.GetUIElement<AutoHidePaneHeaderItem>(panel);
                if (autoHidePaneHeaderItem != null)
                {
                    var behavior = new AutoHideBehavior();

                    if (!Interaction.GetBehaviors(autoHidePaneHeaderItem).Contains(behavior))
                    {
                        Interaction.GetBehaviors(autoHidePaneHeaderItem).Add(behavior);
                    }
                }
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.MouseEnter += MouseEnter;
        }

        protected override void OnDetaching()
        {
            if (AssociatedObject != null)
            {
                AssociatedObject.MouseEnter -= MouseEnter;
            }

            base.OnDetaching();
        }

        private void MouseEnter(object sender, MouseEventArgs e)
        {
            if (Manager != null)
            {
                Manager.AutoHideExpandMode = AutoHideExpandMode.MouseDown;
            }

            dispatcherTimer.Tick += TickEnter;
            dispatcherTimer.Start();
        }

        private void TickEnter(object sender, EventArgs e)
        {
            dispatcherTimer.Tick -= TickEnter;
            dispatcherTimer.Stop();

            // If the pointer left within the half second, or the panel is no longer auto-hidden,
            // nothing expands and the manager keeps the mouse-down mode set on entry.
            if (AssociatedObject == null || !AssociatedObject.IsMouseOver)
            {
                return;
            }

            if (Panel == null || !Panel.IsAutoHidden)
            {
                return;
            }

            if (Manager != null)
            {
                Manager.AutoHideExpandMode = AutoHideExpandMode.MouseClick;
                Panel.AutoHideExpandState = AutoHideExpandState.Visible;
            }
        }
    }
}
