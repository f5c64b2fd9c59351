using System.Globalization;

namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;

    /// <summary>
    /// Represents information about a message resource.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("MainModuleNumber={MainModuleNumber}, SubModuleNumber={SubModuleNumber}, Language={Language.Name}, Cache#={cachedMessages.Count}")]
    internal class TextResource : ITextResource, ITextResourceInfo
    {
        private string path;
        private Version version = new Version(0, 0, 0, 0);
        private string helpFile = string.Empty;
        private string moduleName = string.Empty;
        private ModuleNumber moduleNumber;
        /// <summary>
        /// The constructors always replace this; both set the language explicitly.
        /// </summary>
        private CultureInfo language = CultureInfo.CurrentCulture;

        /// <summary>
        /// Message texts by ID, filled lazily by GetMessageText. Excluded from serialization; the
        /// constructors create it, and GetMessageText recreates it after deserialization.
        /// </summary>
        [NonSerialized]
        Dictionary<int, string> cachedMessages = null;

        ///<summary>
        /// Initializes a new instance of the <see cref="TextResource"/> class.
        ///</summary>
        ///
        ///<param name="path">path to the message resource temple file</param>
        ///<param name="helpFile">path to the help file associated with this message</param>
        ///<param name="version">version number of the message</param>
        ///<param name="moduleName">module name</param>
        ///<param name="moduleNumber">module number</param>
        ///<param name="language">resource language</param>
        public TextResource(string path, string helpFile, Version version, string moduleName, ModuleNumber moduleNumber, string language)
        {
            this.path = path;
            this.version = version;
            this.helpFile = helpFile;
            this.moduleName = moduleName;
            this.moduleNumber = moduleNumber;
            // Throws CultureNotFoundException for an unknown name. The container passes names
            // already normalized through CultureInfo.Name, e.g. "de-DE".
            this.language = new CultureInfo(language);
            this.cachedMessages = new Dictionary<int, string>();
        }

        ///<summary>
        /// Initializes a new instance of the <see cref="TextResource"/> class.
        ///</summary>
        ///
        ///<param name="path">path to the message resource temple file</param>
        public TextResource(string path)
            : this(path, string.Empty, new Version(0, 0, 0, 0), string.Empty, new ModuleNumber(-1, -1), CultureInfo.CurrentCulture.Name)
        {
        }

        #region ITextResourceInfo メンバ

        /// <summary>
        /// Path to the message resource temple file
        /// </summary>
        public string Path
        {
            get
            {
                return this.path;
            }
        }

        ///<summary>
        ///ソフトウェア コンポーネントのバージョン番号を取得します。
        ///</summary>
        ///
        ///<returns>
        ///主バージョン、副バージョン、ビルド番号、および修正番号を表す <see cref="T:System.Version"/>。
        ///</returns>
        ///
        ///<filterpriority>1</filterpriority>
        public Version Version
        {
            get
            {
                return this.version;
            }
        }

        ///<summary>
        /// Path for the help file associated with the message
        ///</summary>
        ///
        public string HelpFile
        {
            get
            {
                return this.helpFile;
            }
        }

        ///<summary>
        /// Software module name for the messages in this <see cref="ITextResourceInfo"/> instance
        ///</summary>
        ///
        public string ModuleName
        {
            get
            {
                return this.moduleName;
            }
        }

        ///<summary>
        ///Version number of the message.
        ///</summary>
        ///
        public string VersionInfo
        {
            get
            {
                return this.version.ToString();
            }
        }

        ///<summary>
        ///Main module number of the message.
        ///</summary>
        ///
        public int MainModuleNumber
        {
            get
            {
                return moduleNumber.mainModuleNumber;
            }
        }

        ///<summary>
        ///Sub module number of the message.
        ///</summary>
        ///
        public int SubModuleNumber
        {
            get
            {
                return moduleNumber.subModuleNumber;
            }
        }

        ///<summary>
        ///Language of the message (ISO 639-1 or similar; e.g. "en-US" or "de).
        ///</summary>
        ///
        public string LanguageInfo
        {
            get
            {
                return this.language.Name;
            }
        }

        ///<summary>
        /// Languaget of the message.
        ///</summary>
        ///
        public CultureInfo Language
        {
            get
            {
                return this.language;
            }
        }

        #endregion

        #region ITextResource メンバ

        /// <summary>
        /// Reads the message text associated with a message number and its resource file
        /// referenced by the <see cref="Path"/> property.
        /// </summary>
        /// <param name="msgCode">Message number for which the message text should be read.</param>
        /// <returns>Message text in the language of this message number.</returns>
        public string GetMessageText(int msgCode)
        {
            string message = null;

            // A null path yields null, which the container turns into the message-not-found text.
            if (this.path != null)
            {
                if (this.cachedMessages == null)
                {
                    this.cachedMessages = new Dictionary<int, string>();
                }

                // Only found texts are cached, so an unknown ID rescans the file on every call.
                if (!this.cachedMessages.TryGetValue(msgCode, out message))
                {
                    // The file is reopened on each cache miss; I/O and XML errors propagate to the
                    // caller.
                    using (XmlReader reader = XmlReader.Create(this.path))
                    {
                        bool done = false;

                        reader.MoveToContent();
                        // Message elements are expected as siblings; the first one found at any
                        // depth fixes the level that ReadToNextSibling walks.
                        reader.ReadToDescendant("Message");
                        do
                        {
                            reader.MoveToAttribute("ID");
                            // IDs are compared as text in invariant form, so an ID written as
                            // "042" never matches code 42.
                            if (reader.Value == msgCode.ToString(CultureInfo.InvariantCulture))
                            {
                                // Back from the ID attribute to the element, because
                                // ReadToDescendant needs an element position.
                                reader.MoveToElement();
                                reader.ReadToDescendant("MessageBlock");
                                reader.ReadToDescendant("MessageText");

                                reader.MoveToContent();
                                // ReadElementString throws if MessageText contains child elements.
                                message = reader.ReadElementString();

                                this.cachedMessages[msgCode] = message;

                                done = true;
                            }
                            else
                            {
                                // Leave the attribute so the sibling search starts from the
                                // Message element.
                                reader.MoveToElement();
                            }
                        } while (!done && reader.ReadToNextSibling("Message"));
                    }
                }
            }

            // Null when the path is null or no Message carries the requested ID.
            return message;
        }

        #endregion

        #region public overrides

        ///<summary>
        ///指定されたオブジェクトまたはその値の文字列表現を返します。
        ///</summary>
        ///
        ///<returns>
        ///要求されたオブジェクトまたは値の文字列表現。
        ///</returns>
        ///<filterpriority>2</filterpriority>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "'{0}', ({1};{2};{3}, {4}, {5})",
                this.path, this.moduleNumber, this.language.Name, this.version, this.moduleName, this.helpFile);
        }

        #endregion public overrides
    }
}
