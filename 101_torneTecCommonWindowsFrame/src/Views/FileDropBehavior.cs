using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

using System;
using System.Windows;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary> This class provides attached properties that add file drop support for the main window. </summary>
    internal static class FileDropBehavior
    {
        /// <summary> This property is used to turn the behavior on or off. </summary>
        public static readonly DependencyProperty AttachedProperty =
            DependencyProperty.RegisterAttached(
                name: "Attached",
                propertyType: typeof(bool),
                ownerType: typeof(FileDropBehavior),
                defaultMetadata: new FrameworkPropertyMetadata(
                    defaultValue: false,
                    propertyChangedCallback: OnAttachedPropertyChanged));

        /// <summary> This property provides the IComponent that handles the dropped file list. </summary>
        public static readonly DependencyProperty FileDropHandlerProperty =
            DependencyProperty.RegisterAttached(
                name: "FileDropHandler",
                propertyType: typeof(IFileDropHandler),
                ownerType: typeof(FileDropBehavior));

        /// <summary> Sets the AttachedProperty attached property. </summary>
        /// <param name="window"> The window that receives the new property value. </param>
        /// <param name="value"> The property value to set. </param>
        internal static void SetAttached(Window window, bool value)
        {
            window?.SetValue(AttachedProperty, value);
        }

        /// <summary> Gets the AttachedProperty attached property. </summary>
        /// <param name="window"> The window to read the property value from. </param>
        /// <returns> The property value. </returns>
        internal static bool GetAttached(Window window)
        {
            var result = window?.GetValue(AttachedProperty);
            // A null window reads as false.
            return result != null && (bool)result;
        }

        /// <summary> Sets the FileDropHandlerProperty attached property. </summary>
        /// <param name="window"> The window that receives the new property value. </param>
        /// <param name="value"> The property value to set. </param>
        internal static void SetFileDropHandler(Window window, IFileDropHandler value)
        {
            window?.SetValue(FileDropHandlerProperty, value);
        }

        /// <summary> Gets the FileDropHandlerProperty attached property. </summary>
        /// <param name="window"> The window to read the property value from. </param>
        /// <returns> The property value. </returns>
        internal static IFileDropHandler GetFileDropHandler(Window window)
        {
            return window?.GetValue(FileDropHandlerProperty) as IFileDropHandler;
        }

        /// <summary> Called when the attached property value is changed. </summary>
        private static void OnAttachedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is Window window)
            {
                // The Loaded handler is added on every change of the property, including a change
                // to false, so toggling it adds duplicate handlers.
                window.Loaded += OnWindowLoaded;
            }
        }

        /// <summary> Called when the window has finished loading. </summary>
        private static void OnWindowLoaded(object sender, EventArgs args)
        {
            // Only windows are handled, since the handler is looked up through window attached
            // properties.
            if (!(sender is Window container))
            {
                return;
            }

            // Try to find the handler in the window. Fall back to the main window if not found.
            var handler = GetFileDropHandler(container) ?? GetFileDropHandler(Application.Current?.MainWindow);
            if (handler == null)
            {
                return;
            }

            // Check if we need to handle file drop.
            var allowDrop = handler.AllowDrop;
            // AllowDrop is read once at load; later changes to the handler's AllowDrop have no
            // effect.
            container.AllowDrop = allowDrop;
            if (allowDrop)
            {
                container.Drop += (obj, eventArgs) => OnDrop(handler, eventArgs);
            }
        }


        /// <summary> Called when a drag and drop source objects are dragged over the drop target and the mouse button is released. </summary>
        private static void OnDrop(IFileDropHandler handler, DragEventArgs eventArgs)
        {
            string[] files = null;
            try
            {
                var data = eventArgs.Data;
                if (data?.GetDataPresent(DataFormats.FileDrop) == true)
                {
                    // Auto-conversion is requested; files stays null when the data is not a string
                    // array.
                    files = data.GetData(DataFormats.FileDrop, true) as string[];
                }
            }
            catch (Exception e)
            {
                // The handler is not called when reading the drop data throws.
                Log.Exception("Clipboard operation failed", e);
                return;
            }

            // Called even when no file list was present, so OpenFiles must accept null.
            handler.OpenFiles(files);
        }
    }
}
