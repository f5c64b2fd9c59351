namespace torneTec.Common.MessageResourceHandler
{
    /// <summary>
    /// Enumerates states when parsing message resource information.
    /// </summary>
    internal enum ResourceParseState
    {
        ///<summary>
        /// Reading the header of the resource file
        ///</summary>
        ///
        Header,
        
        ///<summary>
        ///Reading resource file attributes
        ///</summary>
        ///
        Attribute,

        ///<summary>
        ///Reading language information
        ///</summary>
        ///
        Language,

        ///<summary>
        /// Reading module name
        ///</summary>
        ///
        ModuleName,

        ///<summary>
        /// Reading main module number
        ///</summary>
        ///
        MainModuleNumber,

        ///<summary>
        /// Reading sub module number
        ///</summary>
        ///
        SubModuleNumber,

        ///<summary>
        ///Reading version number
        ///</summary>
        ///
        Version,

        ///<summary>
        ///Reading complete
        ///</summary>
        ///
        Done
    }
}
