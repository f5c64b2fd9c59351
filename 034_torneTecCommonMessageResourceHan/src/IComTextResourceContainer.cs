namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides interface definition for torneTec message resource handling component to
    /// access <see cref="ITextResourceContainer"/> from COM-based applications (e.g. torneTec ControlDesk). 
    /// </summary>
    [ComVisible(true)]
    [Guid("314FD84F-4EF3-4A68-81E3-B01D9E60E441")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComTextResourceContainer
    {
        ///<summary>
        ///Returns help file name for a specific module, sub-module, and language of a message.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="lang">Language of the message.</param>
        ///<returns>Help file name.</returns>
        [DispId(1)]
        string GetHelpFile(int mainModNum, int subModNum, string lang);

        ///<summary>
        /// Returns a message string for a specific message module, message number, and language.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="msgCode">message code</param>
        ///<param name="lang">message language</param>
        ///<returns>message string if the message/language  combination is defined; otherwise a string that identifies the missing message and/or resource</returns>
        [DispId(2)]
        string GetMessageText(int mainModNum, int subModNum, int msgCode, string lang);

        /// <summary>
        /// Add a number of resource files to the text resource container.
        /// </summary>
        /// <param name="files">a list of resource file names to add</param>
        /// <exception cref="ArgumentNullException"><paramref name="files"/> is <code>null</code></exception>
        /// <exception cref="ArgumentException">Errors in the resource files</exception>
        [DispId(3)]
        void AddResources(IEnumerable files);

        /// <summary>
        /// Add a single resource file to the text resource container.
        /// </summary>
        /// <param name="resourceFile">path to the resource file to add</param>
        /// <exception cref="ArgumentException">Error in the resource file</exception>
        [DispId(4)]
        void AddResource(string resourceFile);

        ///<summary>
        ///Recursively searches for message resource files in <paramref name="resPath"/> and adds the message
        ///resources.
        ///</summary>
        ///
        ///<param name="resPath">Directory where message resources are to be searched</param>
        ///<param name="searchOption">Should the search be limited to the specified directory?</param>
        [DispId(5)]
        void AddResourcePath(string resPath, SearchOption searchOption);

        ///<summary>
        ///Returns information about the text resource for the specified resource information.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="lang">Language of the message.</param>
        ///<returns>
        /// An <see cref="ITextResource"/> object describing the resource, or <code>null</code>
        /// if the specified module and language combination are not associated with
        /// an message resource file.
        ///</returns>
        [DispId(6)]
        ITextResource GetResource(int mainModNum, int subModNum, string lang);

        /// <summary>
        /// Gets the number of text resources in the container.
        /// </summary>
        [DispId(7)]
        int Count { get; }

        /// <summary>
        /// Clears the text resource container (i.e. removes all text resources).
        /// </summary>
        [DispId(8)]
        void Clear();

        ///<summary>
        ///Registers a callback interface that is used to report problems in loading message resources.
        ///</summary>
        ///
        ///<param name="callback">the callback interface used for reports.</param>
        [DispId(9)]
        void RegisterResourceStateCallback(IResourceStateCallback callback);
    }
}
