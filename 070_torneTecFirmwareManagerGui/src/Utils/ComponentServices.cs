using System;
using System.Collections;
using System.Windows;
using System.Windows.Interop;
using torneTec.FirmwareManager.Gui.Properties;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.FirmwareManager.Gui.Utils
{
    /// <summary>
    /// ComponentServices provides component related data required by SessionManager.
    /// </summary>
    public sealed class ComponentServices : IComponentServices
    {
        /// <summary>
        /// Handle lookups run on this window's dispatcher thread.
        /// </summary>
        private readonly Window _mainWindow;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentServices"/> class.
        /// </summary>
        /// <param name="mainWindow">The main window.</param>
        public ComponentServices(Window mainWindow)
        {
            // A null window is not rejected here and fails on the first ApplicationWindow read.
            _mainWindow = mainWindow;
        }

        #region IComponentServices Members

        /// <summary>
        /// Gets the window handle in the main GUI thread.
        /// </summary>
        public IntPtr ApplicationWindow => _mainWindow.Dispatcher.Invoke(GetApplicationWindow);

        /// <summary>
        /// Gets the handle of CWinApp.
        /// </summary>
        public IntPtr CWinApp => IntPtr.Zero;

        /// <summary>
        /// Gets the name of the component.
        /// </summary>
        public string ComponentName => "Platform Management";

        /// <summary>
        /// Gets value of application variable named variableName.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        public string GetApplicationVariable(string variableName)
        {
            return String.Empty;
        }

        /// <summary>
        /// Gets the ICollection of IComponents.
        /// </summary>
        /// <param name="components">The components.</param>
        public void GetComponents(ICollection components)
        {
            components = new System.Collections.Generic.List<object>();
        }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ProductName => Resources.ProductName;

        /// <summary>
        /// Gets the IProfileSerializer instance.
        /// </summary>
        public IntPtr ProfileSerializer => IntPtr.Zero;

        /// <summary>
        /// Gets a value indicating whether product has frame-based architecture.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is nx frame based]; otherwise, <c>false</c>.
        /// </value>
        public bool IsNXFrameBased => false;

        /// <summary>
        /// Allows a component to set a variable that is globally visible to all components.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="variableValue">The variable value.</param>
        public void SetApplicationVariable(string variableName, string variableValue)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get the handle of the main window
        /// </summary>
        private IntPtr GetApplicationWindow()
        {
            // EnsureHandle creates the HWND if the window has not been shown yet, so a handle
            // exists before Show. WindowInteropHelper must be used on the window's own thread,
            // which is why ApplicationWindow goes through Dispatcher.Invoke.
            return new WindowInteropHelper(_mainWindow).EnsureHandle();
        }

        #endregion
    }
}
