namespace torneTec.Common.Help
{
    /// <summary>
    /// Class defining command names for the HelpDesk.
    /// </summary>
    public static class CommandNames
    {
        /// <summary>
        /// The command value to open the HelpDesk with the specified DataSource at the first possibility.
        /// <para>Parameters: optional => DataSource and Context.</para>
        /// </summary>
        /// <remarks>see also <see cref="IHelpDesk.Open(string)"/>.</remarks>
        public const string Open = "Open";

        /// <summary>
        /// The command value to open the HelpDesk with the given navigator visibility, the specified DataSource and Context.
        /// <para>Parameters: optional => DataSource and Context and mandatory => ShowNavigator.</para>
        /// </summary>
        /// <remarks>see also <see cref="IHelpDesk.Open(string,string,bool)"/></remarks>
        public const string Search = "Search";

        /// <summary>
        /// The command value to close the HelpDesk windows.
        /// <para>Parameters: none.</para>
        /// </summary>
        /// <remarks>see also <see cref="IHelpDesk.Close"/>.</remarks>
        public const string Close = "Close";

        /// <summary>
        /// The command value to open the HelpDesk with the specified DataSource at the first possibility and not starting automatically.
        /// <para>Parameters: optional => DataSource and Context.</para>
        /// </summary>
        public const string OpenMedia = "OpenMedia";
    }
}
