using System.Windows;
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// Attached behavior for bringing a selected <see cref="TreeViewItem"/> into view.
    /// </summary>
    internal class BringSelectedTreeViewItemIntoViewBehavior
    {

        /// <summary>
        /// An attached dependency property.
        /// It may be used for marking a <see cref="TreeViewItem"/> (for setting to true).
        /// Marked items are brought into view when they get selected.
        /// </summary>
        public static readonly DependencyProperty BringIntoViewWhenSelectedProperty =
            DependencyProperty.RegisterAttached(
                                                "BringIntoViewWhenSelected",
                                                typeof(bool),
                                                typeof(BringSelectedTreeViewItemIntoViewBehavior),
                                                new UIPropertyMetadata(false, OnBringIntoViewWhenSelectedChanged));

        /// <summary>
        /// Getter for an attached dependency property.
        /// </summary>
        public static bool GetBringIntoViewWhenSelected(TreeViewItem item) =>
            (bool)item.GetValue(BringIntoViewWhenSelectedProperty);

        /// <summary>
        /// Setter for an attached dependency property.
        /// </summary>
        public static void SetBringIntoViewWhenSelected(TreeViewItem item, bool value) =>
            item.SetValue(BringIntoViewWhenSelectedProperty, value);

        /// <summary>
        /// Subscribes to or unsubscribes from the selection of the item when the property changes.
        /// </summary>
        private static void OnBringIntoViewWhenSelectedChanged(
                                                                DependencyObject d,
                                                                DependencyPropertyChangedEventArgs e)
        {
            // Setting true adds the handler and false removes it; setting true twice adds it
            // twice.
            if (d is TreeViewItem item)
            {
                if ((e.NewValue is bool newValue) &&
                        newValue)
                {
                    item.Selected += OnTreeViewItemSelected;
                }
                else
                {
                    item.Selected -= OnTreeViewItemSelected;
                }
            }
        }

        /// <summary>
        /// Event handler that will be called each time some TreeViewItem is selected.
        /// Since routed event will "travel" also each parent <see cref="TreeViewItem" />
        /// with <see cref="BringIntoViewWhenSelectedProperty"/> set to <c>true</c>,
        /// it's needed to call <c>FrameworkElement.BringIntoView</c>,
        /// only if it's real event source (<see cref="RoutedEventArgs.OriginalSource"/>),
        /// otherwise too much scrolling (and flickering) will occur.
        /// </summary>
        private static void OnTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            // Selected bubbles through the ancestor items, so without this check each marked
            // ancestor would also scroll itself into view.
            if (sender == e.OriginalSource)
            {
                if (e.OriginalSource is TreeViewItem item)
                {
                    item.BringIntoView();
                }
            }
        }
    }
}
