using System.Windows;
using System.Windows.Input;

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Provides and sets mouse context ids. Organizes interface change handling.
    /// </summary>
    public static class MouseContextIdProvider
    {
        /// <summary>
        /// Dependency property to control the assigned mouse context id.
        /// </summary>
        public static readonly DependencyProperty MouseContextIdProperty = DependencyProperty.RegisterAttached("MouseContextId", typeof(int), typeof(MouseContextIdProvider), new PropertyMetadata(
            default(int),
            new PropertyChangedCallback(delegate (DependencyObject sender, DependencyPropertyChangedEventArgs arg)
            {
                // The callback runs on every value change, so a control whose id is set more than
                // once gets the enter and leave handlers added again each time.
                var uie = sender as UIElement;
                if (uie != null)
                {
                    // Passing true for handledEventsToo keeps the help id current even when
                    // another handler has already marked the mouse event handled.
                    uie.AddHandler(UIElement.MouseEnterEvent, new MouseEventHandler(ControlMouseEnter), true);
                    uie.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(ControlMouseLeave), true);
                }
            })));

        /// <summary>
        /// Get mouse context id.
        /// </summary>
        /// <param name="dependencyObject">IDE context, i.e. a SignalList item.</param>
        /// <returns>Returns the current mouse context id or 0 if not set.</returns>
        public static int GetMouseContextId(DependencyObject dependencyObject)
        {
            // A null object reads as 0, the same value as an unset id.
            if (dependencyObject == null) { return 0; }
            return (int)dependencyObject.GetValue(MouseContextIdProperty);
        }

        /// <summary>
        /// Set mouse context id.
        /// </summary>
        /// <param name="dependencyObject">IDE context, i.e. a SignalList item.</param>
        /// <param name="value">Mouse context id.</param>
        public static void SetMouseContextId(DependencyObject dependencyObject, ushort value)
        {
            if (dependencyObject != null)
            {
                // The setter takes a ushort but the property is registered as int, so the value is
                // widened here; ids above 65535 can only be stored by calling SetValue directly.
                dependencyObject.SetValue(MouseContextIdProperty, (int)value);
            }
        }

        /// <summary>
        /// Mouse leave event.
        /// </summary>
        public static void ControlMouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving any tagged control resets the id to 0, even when the mouse moves straight
            // into a nested tagged control whose enter already fired.
            HelpManager.MouseHelpContextId = 0;
        }

        /// <summary>
        /// Mouse enter event.
        /// </summary>
        public static void ControlMouseEnter(object sender, MouseEventArgs e)
        {
            var dependencyObject = sender as DependencyObject;
            if (dependencyObject != null)
            {
                var id = (int)dependencyObject.GetValue(MouseContextIdProperty);
                HelpManager.MouseHelpContextId = id;
            }
        }

        /// <summary>
        /// A handler for the F1 command execution. The help is provided if the sender is a derived object of <see cref="DependencyObject"/>.
        /// </summary>
        public static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Help is offered for any DependencyObject sender, whether or not it carries a context
            // id.
            if (sender is DependencyObject)
            {
                e.CanExecute = true;
                return;
            }

            e.CanExecute = false;
        }

        /// <summary>
        /// Sample handler for the F1 execution. 
        /// </summary>
        public static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }
    }
}
