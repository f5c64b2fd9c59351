/*
 * Declares a COM interface with a fixed GUID for a dialog that reconciles properties across
 * several named sets. Set methods configure which rows and columns show, the tree node separator
 * and the messages, and two ReconciliateProperties overloads run it with typed or object arrays.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace torneTec.Common.PropertiesReconciliation
{
    /// <summary>
    /// Shows a dialog for reconciling properties of several sets.
    /// </summary>
    [ComVisible(true)]
    [Guid("F2D1E9D6-6F60-4E1A-89B6-E7B6D87F44E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertiesReconciliation
    {
        void SetShowDifferencesOnly(bool showDifferencesOnly);

        void SetShowDialogOnNoDifferences(bool showDialogOnNoDifferences);

        void SetShowResultColumn(bool showResultColumn);

        void SetTreeNodesSeparator(string treeNodesSeparator);

        /// <summary>
        /// MarshalAs I4 passes the MessageBoxImage enum to COM as a 32-bit integer; the same
        /// applies to SetAdditionalMessage.
        /// </summary>
        void SetMessage(string messageText, [MarshalAs(UnmanagedType.I4)] MessageBoxImage messageImage);

        void SetAdditionalMessage(string messageText, [MarshalAs(UnmanagedType.I4)] MessageBoxImage messageImage);

        /// <summary>
        /// ComVisible(false) hides this strongly typed overload from COM, so COM callers see only
        /// the object array overload below.
        /// </summary>
        [ComVisible(false)]
        ReconciliationProperty[] ReconciliateProperties(string title, string[] sets, ReconciliationProperty[] properties);

        object[] ReconciliateProperties(string title, object[] sets, object[] properties);
    }
}
