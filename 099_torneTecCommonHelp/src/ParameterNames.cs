namespace torneTec.Common.Help
{
    /// <summary>
    /// Class that defines strings, which are used as keys in key-value parameter lists (e.g. parameter dictionaries).
    /// <para>There are special requirements which MUST be satisfied by the helpdesk for applications to use.</para>
    /// <para>See <see cref="Help"/> for details.</para>
    /// </summary>
    public class ParameterNames
    {
        // ******************************************
        // general

        /// <summary>
        /// The URI scheme, that is mandatory for helpdesk for applications to use.
        /// </summary>
        public const string UriScheme = "dshelpdesk";

        // ******************************************
        // caller property/dictionaly entries

        /// <summary>
        /// The unique name of the product (see <see cref="IHelpProduct.Name"/>).
        /// </summary>
        /// <remarks>
        /// All characters are valid except <see cref="CallerSeparatorChar"/> (<c>'-'</c>).
        /// </remarks>
        public const string ProductName = "ProductName";

        /// <summary>
        /// The unique id of the product (see <see cref="IHelpProduct.UniqueID"/>).
        /// </summary>
        public const string ProductUniqueId = "ProductUniqueId";

        /// <summary>
        /// Major version of the product (e.g. 11 for 11.0, see <see cref="IHelpProduct.Version"/>).
        /// <para>This is the same value as in torneTec.Common.Version.Version.Major.</para>
        /// </summary>
        public const string ProductVersionMajor = "ProductVersionMajor";

        /// <summary>
        /// Minor version of the product (e.g. 0 for 11.0, see <see cref="IHelpProduct.Version"/>).
        /// <para>This is the same value as in torneTec.Common.Version.Version.Minor.</para>
        /// </summary>
        public const string ProductVersionMinor = "ProductVersionMinor";

        /// <summary>
        /// The ID of the caller (see <see cref="Caller.Id"/>).
        /// </summary>
        public const string Caller = "Caller";

        /// <summary>
        /// Character used as a separator in <see cref="Caller"/> caller id values.
        /// </summary>
        public const char CallerSeparatorChar = '-';

        /// <summary>
        /// Character used as a separator between the major and minor version.
        /// </summary>
        public const char VersionMajorMinorSeparatorChar = '.';

        // ******************************************
        // parameter dictionary entries

        /// <summary>
        /// The identifier of the server side data store which should be searched.
        /// </summary>
        public const string Domain = "Domain";

        /// <summary>
        /// The value of a context sensitive help request.
        /// <para>A context sensitive help request will open the help markup associated with a specific object.</para>
        /// <para>The semantic of the context sensitive request (context type) is bound to the applications domain
        /// and can be used otherwise for e.g. python wire dispatch.</para>
        /// </summary>
        public const string Context = "Context";

        /// <summary>
        /// The scope in which the requested search should be performed.
        /// </summary>
        public const string Scope = "Scope";

        /// <summary>
        /// A type that describes what part of the document is requested.
        /// </summary>
        public const string Type = "Type";

        /// <summary>
        /// The search text.
        /// </summary>
        public const string SearchText = "SearchText";

        /// <summary>
        /// Indicates if the navigators of the HelpDesk should be shown. If false only the markup will be shown.
        /// </summary>
        public const string ShowNavigator = "ShowNavigator";

        /// <summary>
        /// The file name of the help file displayed in the HelpDesk's markup.
        /// </summary>
        public const string HelpFileName = "HelpFileName";

        /// <summary>
        /// The full path name of the help file displayed in the HelpDesk's markup.
        /// </summary>
        public const string HelpFilePath = "HelpFilePath";

        /// <summary>
        /// The subject of the help file being displayed.
        /// </summary>
        public const string HelpTopicTitle = "HelpTopicTitle";

        /// <summary>
        /// The unique id of the help file being displayed.
        /// </summary>
        public const string HelpDocId = "HelpDocId";

        /// <summary>
        /// The command property/dictionaly entry, used to execute a command.
        /// </summary>
        public const string Command = "Command";
    }
}
