namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// Provides interface definition for accessing torneTec message resources 
    /// from within .NET-based applications.
    /// </summary>
    public interface ITextResourceContainer
    {
        /// <summary>
        /// Gets the number of text resources in the container.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Clears the text resource container (i.e. removes all text resources).
        /// </summary>
        void Clear();

        ///<summary>
        ///Returns help file name for a specific module, sub-module, and language of a message.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="lang">Language of the message.</param>
        ///<returns>Help file name.</returns>
        string GetHelpFile(int mainModNum, int subModNum, CultureInfo lang);

        ///<summary>
        /// Returns a message string for a specific message module, message number, and language.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="msgCode">message code</param>
        ///<param name="lang">message language</param>
        ///<returns>message string or a place holder string indicating missing resources.</returns>
        string GetMessageText(int mainModNum, int subModNum, int msgCode, CultureInfo lang);

        ///<summary>
        ///Recursively searches for message resource files in <paramref name="resPath"/> and adds the message
        ///resources.
        ///</summary>
        ///
        ///<param name="resPath">Directory where message resources are to be searched</param>
        ///<param name="searchOption">Should the search be limited to the specified directory?</param>
        void AddResourcePath(string resPath, SearchOption searchOption);

        /// <summary>
        /// Add a number of resource files to the text resource container.
        /// </summary>
        /// <param name="files">a list of resource files</param>
        /// <exception cref="ArgumentException">Errors in the resource files</exception>
        void AddResources(IEnumerable<FileInfo> files);

        /// <summary>
        /// Add a single resource file to the text resource container.
        /// </summary>
        /// <param name="resourceFile">path to the resource file to add</param>
        /// <exception cref="ArgumentException">Error in the resource file</exception>
        void AddResource(FileInfo resourceFile);

        ///<summary>
        ///Returns information about the text resource for the specified resource information.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="lang">Language of the message.</param>
        ///<returns>
        /// An <see cref="ITextResourceInfo"/> object describing the resource, or <code>null</code>
        /// if the specified module and language combination are not associated with
        /// an message resource file.
        ///</returns>
        ITextResource GetResource(int mainModNum, int subModNum, CultureInfo lang);

        ///<summary>
        /// Registers a method that excepts reports about text resources.
        ///</summary>
        ///
        ///<param name="reporter">Method that accepts resource information and report types.</param>
        void SetReportHandler(ResourceStateReporter reporter);
    }
}
