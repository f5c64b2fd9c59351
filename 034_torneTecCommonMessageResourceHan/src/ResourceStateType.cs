using System.Runtime.InteropServices;

namespace torneTec.Common.MessageResourceHandler
{
    /// <summary>
    /// Enumerates states in which message resource files can be found while reading
    /// resource information.
    /// </summary>
    [Guid("3D3F81E7-352D-42BB-A6C7-2B8467A74D47")]
    [ComVisible(true)]
    public enum ResourceStateType
    {
        ///<summary>
        ///No report specified.
        ///</summary>
        ///
        None,

        ///<summary>
        /// Resource file has been added
        ///</summary>
        ///
        ResourceFileAdded,

        ///<summary>
        /// Encountered an invalid resource file
        ///</summary>
        ///
        InvalidFile,

        ///<summary>
        /// Encountered invalid file path
        /// (Note: not currently used)
        ///</summary>
        ///
        InvalidPath,

        ///<summary>
        /// File is a duplicate of an already added file
        ///</summary>
        ///
        DuplicateFile,

        ///<summary>
        /// Encountered a resource file that is defined in a language
        /// directory, but has no corresponding resource in the default
        /// language directory ("en-US").
        ///</summary>
        ///
        MissingDefaultLanguageFile,

        ///<summary>
        ///Resource file not found.
        ///</summary>
        ///
        FileNotFound,

        ///<summary>
        ///Invalid language specification
        ///</summary>
        ///
        InvalidLanguage,

        ///<summary>
        ///Invalid main module number
        ///</summary>
        ///
        InvalidMainModuleNumber,

        ///<summary>
        ///Invalid sub module number
        ///</summary>
        ///
        InvalidSubModuleNumber,

        ///<summary>
        ///Invalid version number
        ///</summary>
        ///
        InvalidVersion,

        ///<summary>
        /// Invalid help file
        ///</summary>
        ///
        InvalidHelpFile,

        ///<summary>
        ///Reading message resources skipped this file since another module
        ///with the same module number but a higher version number has already
        ///been added.
        ///</summary>
        ///
        SkippedSmallerVersion,

        ///<summary>
        ///Unknown reason.
        ///</summary>
        ///
        Unknown
    }
}
