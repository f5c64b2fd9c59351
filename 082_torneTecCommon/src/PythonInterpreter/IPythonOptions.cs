/*
 * Declares the settings of the Python editor and interpreter: font, whitespace and line display,
 * tabs, tooltips, completion, colors, and search paths.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace torneTec.Common.PythonInterpreter
{
    /// <summary>
    /// Options of the Python editor and interpreter.
    /// </summary>
    public interface IPythonOptions
    {
        string FontFamilyName { get; set; }

        int FontPointSize { get; set; }

        bool WordWrapping { get; set; }

        bool ShowEndOfLineMarkers { get; set; }

        bool ShowWhitespaces { get; set; }

        bool ShowLineNumbers { get; set; }

        /// <summary>
        /// Kept as a plain int, with no enum declared in this interface.
        /// </summary>
        int EndOfLine { get; set; }

        int TabWidth { get; set; }

        bool SpacesForTabs { get; set; }

        bool ShowFunctionBrowser { get; set; }

        bool ShowTooltips { get; set; }

        bool AutoCompletion { get; set; }

        /// <summary>
        /// Color here is the WPF System.Windows.Media type, not System.Drawing.Color.
        /// </summary>
        Color Foreground { get; set; }

        Color Background { get; set; }

        Color Errors { get; set; }

        Color Output { get; set; }

        /// <summary>
        /// User paths are settable, while SystemPythonPaths below can only be read.
        /// </summary>
        IReadOnlyList<string> UserPythonPaths { get; set; }

        IReadOnlyList<string> SystemPythonPaths { get; }

    }
}
