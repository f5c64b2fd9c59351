#region Using directives

using System.Windows;

#endregion

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Provides access to dock items context id attached properties.
    /// </summary>
    public static class DockItemContextIdProvider
    {
        #region Properties

        /// <summary>
        /// The attached property to set and read dock items context ids.
        /// </summary>
        public static readonly DependencyProperty DockItemContextIdProperty =
            DependencyProperty.RegisterAttached("DockItemContextId", typeof(int), typeof(DockItemContextIdProvider),
                                                new PropertyMetadata(0));
        
        #endregion

        #region Methods

        /// <summary>
        /// Gets the dock item context id.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        public static int GetDockItemContextId(DependencyObject dependencyObject)
        {
            // A null object reads as 0, the registered default, instead of throwing.
            if (dependencyObject == null)
            {
                return 0;
            }

            // The unboxing cast is valid because the property is registered as int with default 0.
            return (int) dependencyObject.GetValue(DockItemContextIdProperty);
        }
        
        /// <summary>
        /// Sets the dock item context id.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <param name="value">The value.</param>
        public static void SetDockItemContextId(DependencyObject dependencyObject, int value)
        {
            // Setting on a null object is silently ignored.
            if (dependencyObject != null)
            {
                dependencyObject.SetValue(DockItemContextIdProperty, value);
            }
        }

        #endregion
    }
}
