namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using Properties;

    /// <summary>
    /// Provides a container for message information read from message resource files (*.msgres).
    /// </summary>
    [Serializable]
    sealed class TextResourceContainer : ITextResourceContainer, IComTextResourceContainer
    {
        #region ITextResourceContainer members

        /// <summary>
        /// The outer key is a culture name as produced by CultureInfo.Name, e.g. "de-DE"; the inner
        /// key is the module number. At most one resource exists per language and module pair.
        /// </summary>
        private Dictionary<string, Dictionary<ModuleNumber, TextResource>> resources =
            new Dictionary<string, Dictionary<ModuleNumber, TextResource>>();

        /// <summary>
        /// Held by AddResources, GetMessageText, GetHelpFile, GetResource, Count and Clear around
        /// access to resources.
        /// </summary>
        readonly object lockObject = new object();

        /// <summary>
        /// Null means reports are dropped. It is called synchronously, and during loading while the
        /// lock is held.
        /// </summary>
        ResourceStateReporter reporter;

        ///<summary>
        /// Add a number of resource files to the text resource container.
        ///</summary>
        ///
        ///<param name="files">a list of resource file names to add</param>
        ///<exception cref="ArgumentNullException"><paramref name="files"/> is <code>null</code></exception>
        ///<exception cref="ArgumentException">Errors in the resource files</exception>
        public void AddResources(IEnumerable<FileInfo> files)
        {
            lock (this.lockObject)
            {
                foreach (var resourceFile in files)
                {
                    try
                    {
                        // A failure in one file is reported as InvalidFile with a path-only
                        // placeholder, and loading continues with the remaining files.
                        AddResourceFile(resourceFile);
                    }
                    catch (Exception)
                    {
                        OnReport(new TextResource(resourceFile.FullName), ResourceStateType.InvalidFile);
                    }
                }
                // Runs once after the whole batch, so an en-US file later in the same batch still
                // keeps its translations. It checks every loaded resource, and a dropped
                // translation comes back only when its file is added again after the en-US file.
                CheckResourceConsistency();
            }
        }

        ///<summary>
        /// Returns help file name for a specific module, sub-module, and language of a message.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="language">Language of the message.</param>
        ///<returns>Help file name.</returns>
        public string GetHelpFile(int mainModNum, int subModNum, CultureInfo language)
        {
            // No fallback to another language; an unknown module or language gives an empty
            // string.
            TextResource res;
            lock (this.lockObject)
            {
                res = GetTextResource(mainModNum, subModNum, language);
            }

            if (res != null)
            {
                return res.HelpFile;
            }

            return string.Empty;
        }

        ///<summary>
        /// Returns a message string for a specific message module, message number, and language.
        ///</summary>
        ///
        ///<param name="mainModNum">Main module number of the message.</param>
        ///<param name="subModNum">Sub module number of the message.</param>
        ///<param name="msgCode">message code</param>
        ///<param name="lang">message language</param>
        ///<returns>message string if the message/language  combination is defined; otherwise a string that identifies the missing message and/or resource</returns>
        public string GetMessageText(int mainModNum, int subModNum, int msgCode, CultureInfo lang)
        {
            string msg;

            lock (this.lockObject)
            {
                var res = GetTextResource(mainModNum, subModNum, lang);
                if (res == null)
                {
                    return this.GetResourceNotAvailableText(lang);
                }

                msg = null;
                // Read errors such as a deleted file or malformed XML are swallowed and treated
                // like an unknown ID.
                try
                {
                    msg = res.GetMessageText(msgCode);
                }
                catch
                {
                }

                if (msg == null)
                {
                    msg = string.Format(Resources.MessageIdNotFound, msgCode, res);
                }
            }

            return msg;
        }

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
        public ITextResource GetResource(int mainModNum, int subModNum, CultureInfo lang)
        {
            lock (this.lockObject)
            {
                return GetTextResource(mainModNum, subModNum, lang);
            }
        }

        /// <summary>
        /// Add a single resource file to the text resource container.
        /// </summary>
        /// <param name="resourceFile">path to the resource file to add</param>
        /// <exception cref="ArgumentException">Error in the resource file</exception>
        public void AddResource(FileInfo resourceFile)
        {
            // Goes through AddResources so the lock and the consistency check apply to single
            // files too.
            AddResources(new[]{resourceFile});
        }

        #endregion

        #region IComTextResourceContainer members

        string IComTextResourceContainer.GetHelpFile(int mainModNum, int subModNum, string lang)
        {
            // new CultureInfo throws for unknown names; "de-de" becomes "de-DE" through the Name
            // used by the lookup.
            return ((ITextResourceContainer)this).GetHelpFile(mainModNum, subModNum, new CultureInfo(lang));
        }

        string IComTextResourceContainer.GetMessageText(int mainModNum, int subModNum, int msgCode, string lang)
        {
            return ((ITextResourceContainer)this).GetMessageText(mainModNum, subModNum, msgCode, new CultureInfo(lang));
        }

        public void AddResourcePath(string resPath, SearchOption searchOption)
        {
            var dinfo = new DirectoryInfo(resPath);
            // Only *.msgres files are picked up. A missing directory throws here, outside the
            // per-file error reporting.
            var files = dinfo.GetFiles("*.msgres", searchOption);
            AddResources(files);
        }

        void IComTextResourceContainer.AddResources(System.Collections.IEnumerable files)
        {
            List<FileInfo> l = new List<FileInfo>();
            // Each item is cast to string; other element types throw InvalidCastException.
            foreach (string s in files)
	        {
		        l.Add(new FileInfo(s));
	        }
            ((ITextResourceContainer)this).AddResources(l);
        }

        void IComTextResourceContainer.AddResourcePath(string resPath, SearchOption searchOption)
        {
            ((ITextResourceContainer)this).AddResourcePath(resPath, searchOption);
        }

        ITextResource IComTextResourceContainer.GetResource(int mainModNum, int subModNum, string lang)
        {
            return ((ITextResourceContainer)this).GetResource(mainModNum, subModNum, new CultureInfo(lang));
        }

        void IComTextResourceContainer.AddResource(string resourceFile)
        {
            if (resourceFile == null) throw new ArgumentNullException("resourceFile");

            ((ITextResourceContainer)this).AddResource(new FileInfo(resourceFile));
        }

        #endregion

        #region ITextResourceContainer members

        ///<summary>
        ///Gets the number of text resources in the container.
        ///</summary>
        ///
        public int Count
        {
            get
            {
                // Sums across languages: a module present in both en-US and de-DE counts twice.
                int result = 0;

                lock (this.lockObject)
                {
                    foreach (var l in this.resources.Values)
                    {
                        result += l.Count;
                    }
                }

                return result;
            }
        }

        ///<summary>
        /// Clears the text resource container (i.e. removes all text resources).
        ///</summary>
        ///
        public void Clear()
        {
            lock (this.lockObject)
            {
                // Only resources are dropped; the registered report handler stays.
                this.resources = new Dictionary<string, Dictionary<ModuleNumber, TextResource>>();
            }
        }
        #endregion

        #region additional public methods

        ///<summary>
        /// Registers a method that excepts reports about text resources.
        ///</summary>
        ///
        ///<param name="reporter">Method that accepts resource information and report types.</param>
        public void SetReportHandler(ResourceStateReporter reporter)
        {
            // Replaces any earlier handler; null turns reporting off.
            this.reporter = reporter;
        }

        #endregion

        #region internal helper functions

        #region IComTextResourceContainer functions

        void IComTextResourceContainer.RegisterResourceStateCallback(IResourceStateCallback callback)
        {
            if (callback != null)
            {
                // The COM callback is wrapped as a delegate; a null callback unregisters.
                SetReportHandler(callback.ReportResourceState);
            }
            else
            {
                SetReportHandler(null);
            }
        }

        #endregion

        /// <summary>
        /// ensure resource consistency: each resource that exists in a non "en-US" language
        /// (the default language for MessageResourceHandler) must also exist in the
        /// "en-US" sub directory.
        /// </summary>
        private void CheckResourceConsistency()
        {
            // Removals are collected first because removing from a dictionary while enumerating
            // its keys throws InvalidOperationException.
            Dictionary<string, List<ModuleNumber>> needsRemoval = new Dictionary<string, List<ModuleNumber>>();

            foreach (var language in resources.Keys)
            {
                // "en-US" is the reference language: every resource must exist in this language directory.
                if (language == "en-US")
                {
                    continue;
                }

                // add to deletion list
                foreach (var moduleNumber in resources[language].Keys)
                {
                    // Without any en-US resources, every other language loses all its entries.
                    // Emptied language dictionaries stay as keys.
                    if (!resources.ContainsKey("en-US")
                        || !resources["en-US"].ContainsKey(moduleNumber))
                    {
                        if (!needsRemoval.ContainsKey(language))
                        {
                            needsRemoval.Add(language, new List<ModuleNumber>());
                        }
                        needsRemoval[language].Add(moduleNumber);
                    }
                }
            }

            // now remove
            foreach (var entry in needsRemoval)
            {
                foreach (var moduleNumber in entry.Value)
                {
                    TextResource res = resources[entry.Key][moduleNumber];
                    resources[entry.Key].Remove(moduleNumber);
                    // Reported after removal, once per dropped resource.
                    OnReport(res, ResourceStateType.MissingDefaultLanguageFile);
                }
            }
        }

        private void AddResourceFile(FileInfo file)
        {
            // A missing file is reported, not thrown, and does not count as InvalidFile.
            if (!File.Exists(file.FullName))
            {
                OnReport(new TextResource(file.FullName), ResourceStateType.FileNotFound);
                return;
            }

            // Exceptions from opening the file propagate to AddResources, which reports
            // InvalidFile.
            using (XmlReader reader = XmlReader.Create(file.FullName))
            {
                // set initial values. will be replaced with
                // actual values for valid files
                string language = CultureInfo.CurrentCulture.Name;
                string moduleName = string.Empty;
                // Placeholders reported for files that fail before these fields are read.
                ModuleNumber moduleNumber = new ModuleNumber(-1, 1);
                Version version = new Version(0, 0, 0, 0);
                string helpFile = string.Empty;

                // Holds the last step that succeeded; the catch maps it to the field that failed
                // next.
                ResourceParseState parseState = ResourceParseState.Header;

                // read resource information (language, module number, version etc.)
                try
                {
                    reader.MoveToContent();
                    reader.ReadToDescendant("ResourceInfo");

                    reader.MoveToAttribute("Language");
                    // Set before the culture is parsed so a bad language name maps to
                    // InvalidLanguage; failures before this point stay InvalidFile.
                    parseState = ResourceParseState.Attribute;
                    // Normalized through Name so keys match lookups made with CultureInfo.Name.
                    language = new CultureInfo(reader.Value).Name;
                    parseState = ResourceParseState.Language;

                    reader.MoveToElement();
                    // MessageModule must follow ResourceInfo as a sibling.
                    reader.ReadToNextSibling("MessageModule");

                    reader.MoveToAttribute("ModuleName");
                    moduleName = reader.Value;
                    parseState = ResourceParseState.ModuleName;

                    reader.MoveToAttribute("MainModuleNumber");
                    // Invariant parsing; a FormatException or OverflowException maps to
                    // InvalidMainModuleNumber, and the report already carries moduleName.
                    int mainModNum = int.Parse(reader.Value, CultureInfo.InvariantCulture);
                    parseState = ResourceParseState.MainModuleNumber;

                    reader.MoveToAttribute("SubModuleNumber");
                    int subModNum = int.Parse(reader.Value, CultureInfo.InvariantCulture);
                    parseState = ResourceParseState.SubModuleNumber;

                    // Assigned only once both numbers parse, so a bad sub module number is
                    // reported with the placeholder module number.
                    moduleNumber = new ModuleNumber(mainModNum, subModNum);

                    reader.MoveToAttribute("Version");
                    version = new Version(reader.Value);
                    parseState = ResourceParseState.Version;

                    reader.MoveToAttribute("Helpfile");
                    helpFile = reader.Value;

                    parseState = ResourceParseState.Done;
                }
                catch
                {
                    // the resource file is corrupt --> create a new dummy resource object an report
                    // the state
                    ResourceStateType type = ResourceStateType.InvalidFile;
                    // Maps the last completed step to the next field. Example: a main module
                    // number of "x" fails after ModuleName and is reported as
                    // InvalidMainModuleNumber. A failure between the language and the module name
                    // counts the same way.
                    switch (parseState)
                    {
                        case ResourceParseState.Attribute:
                            type = ResourceStateType.InvalidLanguage;
                            break;

                        case ResourceParseState.Language:
                        case ResourceParseState.ModuleName:
                            type = ResourceStateType.InvalidMainModuleNumber;
                            break;

                        case ResourceParseState.MainModuleNumber:
                            type = ResourceStateType.InvalidSubModuleNumber;
                            break;

                        case ResourceParseState.SubModuleNumber:
                            type = ResourceStateType.InvalidVersion;
                            break;

                        case ResourceParseState.Version:
                            type = ResourceStateType.InvalidHelpFile;
                            break;
                        
                        default:
                            type = ResourceStateType.InvalidFile;
                            break;
                    }

                    // The report carries the values parsed so far; nothing is stored.
                    OnReport(new TextResource(file.FullName, helpFile, version, moduleName, moduleNumber, language), type);

                    return;
                }

                TextResource resource = new TextResource(file.FullName, helpFile, version, moduleName, moduleNumber, language);

                if (!this.resources.ContainsKey(language))
                {
                    this.resources.Add(language, new Dictionary<ModuleNumber, TextResource>());
                }

                if (!this.resources[language].ContainsKey(moduleNumber))
                {
                    this.resources[language].Add(moduleNumber, resource);
                    OnReport(resource, ResourceStateType.ResourceFileAdded);
                }
                else
                {
                    // this module number and language already exists in the reasource container
                    var currRes = this.resources[language][moduleNumber];
                    // A newer version replaces the entry, and with it the old object's message
                    // cache.
                    if (currRes.Version < version)
                    {
                        // a higher version of the resource file has been added
                        // we remove the entry..
                        this.resources[language][moduleNumber] = resource;
                        OnReport(resource, ResourceStateType.ResourceFileAdded);
                    }
                    else if (currRes.Version == version)
                    {
                        var curPath = currRes.Path;
                        // Same version, but the registered file is gone: the new path takes over.
                        if (!File.Exists(curPath))
                        {
                            this.resources[language][moduleNumber] = resource;
                            OnReport(resource, ResourceStateType.ResourceFileAdded);
                            return;
                        }

                        FileInfo registeredFile = new FileInfo(curPath);

                        // resource file is a duplicate.. check if it really is and throw a warning
                        if (!registeredFile.Name.Equals(file.Name) || registeredFile.Length != file.Length || registeredFile.LastWriteTime != file.LastWriteTime)
                        {
                            OnReport(resource, ResourceStateType.DuplicateFile);
                        }
                    }
                    else
                    {
                        // the resource file is outdated. no reason to even look at it..
                        // just disregard this resource file... and give a warning
                        OnReport(resource, ResourceStateType.SkippedSmallerVersion);
                    }
                }
            }
        }

        private string GetResourceNotAvailableText(CultureInfo language)
        {
            // Fallback order: module 0,0 in the requested language, then en-US, then the built-in
            // string. Message 1 of module 0,0 holds the text.
            TextResource res = GetTextResource(0, 0, language);
            if (res == null)
            {
                res = GetTextResource(0, 0, new CultureInfo("en-US"));
                if (res == null)
                {
                    return Resources.ResourceNotAvailable;
                }
            }

            return res.GetMessageText(1);
        }

        #region find and report

        /// <summary>
        /// Exact match on language.Name: "de" does not find "de-DE", and there is no fallback to
        /// en-US.
        /// </summary>
        private TextResource GetTextResource(int mainModuleNumber, int subModuleNumber, CultureInfo language)
        {
            if (!resources.ContainsKey(language.Name))
            {
                return null;
            }

            var lookupTable = resources[language.Name];

            ModuleNumber number = new ModuleNumber(mainModuleNumber, subModuleNumber);

            if (!lookupTable.ContainsKey(number))
            {
                return null;
            }

            return lookupTable[number];
        }

        ///<summary>
        /// Wrapper functions calls the registered <see cref="ResourceStateReporter"/> (if any) 
        /// with the specified parameters.
        ///</summary>
        ///
        ///<param name="resInfo"><see cref="ITextResourceInfo"/> that describes the resource to report</param>
        ///<param name="state"><see cref="ResourceStateType"/> to report about the specified resource.</param>
        private void OnReport(ITextResourceInfo resInfo, ResourceStateType state)
        {
            if (reporter != null)
            {
                reporter(resInfo, state);
            }
        }

        #endregion

        #endregion

    }
}
