using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.LanguageMapping
{
    /// <summary>
    /// Provides language mapping functions.
    /// </summary>
    [Description("Provides language mapping functions.")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDsLanguageMapping
    {
        /// <summary>
        /// Converts a language shortcut to a culture name.
        /// </summary>
        [Description("method LanguageShortcutToCultureName")]
        string LanguageShortcutToCultureName(string languageShortcut);

        /// <summary>
        /// Converts a language shortcut to a Microsoft locale identifier (LCID).
        /// </summary>
        [Description("method LanguageShortcutToLCID")]
        uint LanguageShortcutToLCID(string languageShortcut);

        /// <summary>
        /// Converts a culture name to a language shortcut.
        /// </summary>
        [Description("method CultureNameToLanguageShortcut")]
        string CultureNameToLanguageShortcut(string rfc1766CultureName);

        /// <summary>
        /// Converts a Microsoft locale identifier (LCID) to a language shortcut.
        /// </summary>
        [Description("method LocaleIdentifierToLanguageShortcut")]
        string LocaleIdentifierToLanguageShortcut(uint localeIdentifier);
    }
}
