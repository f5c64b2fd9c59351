/*
 * Constants for the case where a helpset is not found, and for extracting helpsetid and externalid
 * values from text.
 */
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Code Smell", "S2094:Classes should not be empty", Justification = "<Pending>")]
    internal class SettingsViewer
    {
        internal const string FallbackValueHelpsetNotFoundHelpsetName = "torneTecHelpMessages";
        internal const string FallbackValueHelpsetNotFoundExternalId = "Topic_79925c1e-b604-4a6e-8028-bfb526ad2d40_--_";
        /// <summary>
        /// Lookbehind on "helpsetid=", then a lazy match up to the next &amp;, double quote or end
        /// of text. The external-id pattern also stops at &lt;.
        /// </summary>
        internal const string RegExPatternTornetecHelpProtocolHelpset = @"(?<=helpsetid=)(.*?)(?=\&|$|\"")";
        internal const string RegExPatternTornetecHelpProtocolExternalId = @"(?<=externalid=)(.*?)(?=\&|$|\""|<)";
    }
}
